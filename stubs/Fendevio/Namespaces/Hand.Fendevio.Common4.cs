// Stand-in for the maker's namespace Hand.Fendevio.Common4: XBRLManager.cs names it in a using line and uses nothing from it.
namespace Hand.Fendevio.Common4
{
    public static class NamespaceDoc
    {
    }
}
