// Stand-in for the maker's namespace Hand.Fendevio.Lambda.Common.Fukushi: C06430Calculator.cs and C06500Calculator.cs names it in a using line and uses nothing from it.
namespace Hand.Fendevio.Lambda.Common.Fukushi
{
    public static class NamespaceDoc
    {
    }
}
