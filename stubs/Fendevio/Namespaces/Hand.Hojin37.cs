// Stand-in for the maker's namespace Hand.Hojin37: FormDebug.LayoutC06901ToC06230.cs names it in a using line and uses nothing from it.
namespace Hand.Hojin37
{
    public static class NamespaceDoc
    {
    }
}
