// Stand-in for the maker's namespace Hand.Fendevio.GengoConverter: Program.cs names it in a using line and uses nothing from it.
namespace Hand.Fendevio.GengoConverter
{
    public static class NamespaceDoc
    {
    }
}
