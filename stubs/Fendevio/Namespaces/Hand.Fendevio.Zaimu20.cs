// Stand-in for the maker's namespace Hand.Fendevio.Zaimu20: FormMain.cs names it in a using line and uses nothing from it.
namespace Hand.Fendevio.Zaimu20
{
    public static class NamespaceDoc
    {
    }
}
