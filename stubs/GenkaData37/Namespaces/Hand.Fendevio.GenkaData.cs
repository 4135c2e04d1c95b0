// Stand-in for the maker's namespace Hand.Fendevio.GenkaData: the calculators names it in a using line and uses nothing from it.
namespace Hand.Fendevio.GenkaData
{
    public static class NamespaceDoc
    {
    }
}
