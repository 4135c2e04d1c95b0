// Stand-in for the maker's namespace Hand.Com: print classes name it in a using line and use nothing from it.
namespace Hand.Com
{
    public static class NamespaceDoc
    {
    }
}
