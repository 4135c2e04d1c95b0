// Stand-in for the maker's namespace General.DA: FormDebug.LayoutH07010ToC06900.cs names it in a using line and uses nothing from it.
namespace General.DA
{
    public static class NamespaceDoc
    {
    }
}
