// Stand-in for the maker's namespace Hand.Fendevio.Shared: print classes name it in a using line and use nothing from it.
namespace Hand.Fendevio.Shared
{
    public static class NamespaceDoc
    {
    }
}
