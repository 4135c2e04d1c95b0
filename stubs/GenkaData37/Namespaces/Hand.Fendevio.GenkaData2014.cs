// Stand-in for the maker's namespace Hand.Fendevio.GenkaData2014: ConvertYotei.cs names it in a using line and uses nothing from it.
namespace Hand.Fendevio.GenkaData2014
{
    public static class NamespaceDoc
    {
    }
}
