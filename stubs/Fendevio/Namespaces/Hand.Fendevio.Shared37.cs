// Stand-in for the maker's namespace Hand.Fendevio.Shared37: print classes name it in a using line and use nothing from it.
namespace Hand.Fendevio.Shared37
{
    public static class NamespaceDoc
    {
    }
}
