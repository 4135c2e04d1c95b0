// Stand-in for the maker's namespace Hand.Controls: FormDebug.LayoutH07010ToC06900.cs names it in a using line and uses nothing from it.
namespace Hand.Controls
{
    public static class NamespaceDoc
    {
    }
}
