// Stand-in for the maker's namespace Hand.MainApp: FormDebug.LayoutH07010ToC06900.cs names it in a using line and uses nothing from it.
namespace Hand.MainApp
{
    public static class NamespaceDoc
    {
    }
}
