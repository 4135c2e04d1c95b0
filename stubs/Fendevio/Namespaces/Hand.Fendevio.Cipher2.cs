// Stand-in for the maker's namespace Hand.Fendevio.Cipher2: Program.cs names it in a using line and uses nothing from it.
namespace Hand.Fendevio.Cipher2
{
    public static class NamespaceDoc
    {
    }
}
