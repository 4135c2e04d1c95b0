// Stand-in for the maker's namespace Hand.Fendevio.Common: the calculators names it in a using line and uses nothing from it.
namespace Hand.Fendevio.Common
{
    public static class NamespaceDoc
    {
    }
}
