// Stand-in for the maker's namespace Hand.Fendevio.MyNumber: FormMain.ErrorListCallbacks.cs names it in a using line and uses nothing from it.
namespace Hand.Fendevio.MyNumber
{
    public static class NamespaceDoc
    {
    }
}
