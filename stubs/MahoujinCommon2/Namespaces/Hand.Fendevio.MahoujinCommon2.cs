// Stand-in for the maker's namespace Hand.Fendevio.MahoujinCommon2: the calculators names it in a using line and uses nothing from it.
namespace Hand.Fendevio.MahoujinCommon2
{
    public static class NamespaceDoc
    {
    }
}
