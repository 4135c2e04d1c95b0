// Stand-in for the maker's namespace Hand.Fendevio.Shared.Print: print classes name it in a using line and use nothing from it.
namespace Hand.Fendevio.Shared.Print
{
    public static class NamespaceDoc
    {
    }
}
