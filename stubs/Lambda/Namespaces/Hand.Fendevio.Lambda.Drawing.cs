// Stand-in for the maker's namespace Hand.Fendevio.Lambda.Drawing: print classes name it in a using line and use nothing from it.
namespace Hand.Fendevio.Lambda.Drawing
{
    public static class NamespaceDoc
    {
    }
}
