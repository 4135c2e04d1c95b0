// Stand-in for the maker's namespace General.DA: FormDebug.10.cs names it in a using line and uses nothing from it.
namespace General.DA
{
    public static class NamespaceDoc
    {
    }
}
