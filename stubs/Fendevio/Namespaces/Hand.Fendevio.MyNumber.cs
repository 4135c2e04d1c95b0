// Stand-in for the maker's namespace Hand.Fendevio.MyNumber: FormMain.6.cs names it in a using line and uses nothing from it.
namespace Hand.Fendevio.MyNumber
{
    public static class NamespaceDoc
    {
    }
}
