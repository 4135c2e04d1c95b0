// Stand-in for the maker's namespace Hand.Fendevio.GenkaData37: the calculators names it in a using line and uses nothing from it.
namespace Hand.Fendevio.GenkaData37
{
    public static class NamespaceDoc
    {
    }
}
