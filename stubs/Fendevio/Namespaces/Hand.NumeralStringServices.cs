// Stand-in for the maker's namespace Hand.NumeralStringServices: print classes name it in a using line and use nothing from it.
namespace Hand.NumeralStringServices
{
    public static class NamespaceDoc
    {
    }
}
