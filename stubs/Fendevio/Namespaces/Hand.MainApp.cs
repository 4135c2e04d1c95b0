// Stand-in for the maker's namespace Hand.MainApp: FormDebug.10.cs names it in a using line and uses nothing from it.
namespace Hand.MainApp
{
    public static class NamespaceDoc
    {
    }
}
