// Stand-in for the maker's namespace Hand.Fendevio.Lambda.ShainInfomation: print classes name it in a using line and use nothing from it.
namespace Hand.Fendevio.Lambda.ShainInfomation
{
    public static class NamespaceDoc
    {
    }
}
