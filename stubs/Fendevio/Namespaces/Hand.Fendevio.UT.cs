// Stand-in for the maker's namespace Hand.Fendevio.UT: print classes name it in a using line and use nothing from it.
namespace Hand.Fendevio.UT
{
    public static class NamespaceDoc
    {
    }
}
