// Stand-in for the maker's namespace MahoujinShared37: print classes name it in a using line and use nothing from it.
namespace MahoujinShared37
{
    public static class NamespaceDoc
    {
    }
}
