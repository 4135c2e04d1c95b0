// Stand-in for the maker's namespace Hand.Hojin37: FormDebug_Part8.cs names it in a using line and uses nothing from it.
namespace Hand.Hojin37
{
    public static class NamespaceDoc
    {
    }
}
