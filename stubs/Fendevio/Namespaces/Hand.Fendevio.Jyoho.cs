// Stand-in for the maker's namespace Hand.Fendevio.Jyoho: print classes name it in a using line and use nothing from it.
namespace Hand.Fendevio.Jyoho
{
    public static class NamespaceDoc
    {
    }
}
