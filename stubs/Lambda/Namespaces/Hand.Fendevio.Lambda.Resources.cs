// Stand-in for the maker's namespace Hand.Fendevio.Lambda.Resources: FormMain.cs names it in a using line and uses nothing from it.
namespace Hand.Fendevio.Lambda.Resources
{
    public static class NamespaceDoc
    {
    }
}
