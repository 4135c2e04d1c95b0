// Stand-in for the maker's namespace Hand.Lambda: ConvertYotei.cs names it in a using line and uses nothing from it.
namespace Hand.Lambda
{
    public static class NamespaceDoc
    {
    }
}
