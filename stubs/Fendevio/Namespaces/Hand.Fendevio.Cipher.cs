// Stand-in for the maker's namespace Hand.Fendevio.Cipher: FormDebug.LayoutC06901ToC06230.cs names it in a using line and uses nothing from it.
namespace Hand.Fendevio.Cipher
{
    public static class NamespaceDoc
    {
    }
}
