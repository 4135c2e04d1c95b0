// Stand-in for the maker's namespace Hand.Fendevio.Sql: print classes name it in a using line and use nothing from it.
namespace Hand.Fendevio.Sql
{
    public static class NamespaceDoc
    {
    }
}
