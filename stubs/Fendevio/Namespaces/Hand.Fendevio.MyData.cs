// Stand-in for the maker's namespace Hand.Fendevio.MyData: FormDebug.ReDrawCKYOTUC06900.cs names it in a using line and uses nothing from it.
namespace Hand.Fendevio.MyData
{
    public static class NamespaceDoc
    {
    }
}
