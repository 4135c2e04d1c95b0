// Stand-in for the maker's namespace Hand.Fendevio.Cipher: FormDebug_Part8.cs names it in a using line and uses nothing from it.
namespace Hand.Fendevio.Cipher
{
    public static class NamespaceDoc
    {
    }
}
