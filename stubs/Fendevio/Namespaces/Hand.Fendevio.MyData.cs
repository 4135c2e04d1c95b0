// Stand-in for the maker's namespace Hand.Fendevio.MyData: FormDebug.4.cs names it in a using line and uses nothing from it.
namespace Hand.Fendevio.MyData
{
    public static class NamespaceDoc
    {
    }
}
