// Stand-in for the maker's namespace Hand.Scripting: print classes name it in a using line and use nothing from it.
namespace Hand.Scripting
{
    public static class NamespaceDoc
    {
    }
}
