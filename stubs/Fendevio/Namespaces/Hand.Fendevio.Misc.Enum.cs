// Stand-in for the maker's namespace Hand.Fendevio.Misc.Enum: print classes name it in a using line and use nothing from it.
namespace Hand.Fendevio.Misc.Enum
{
    public static class NamespaceDoc
    {
    }
}
