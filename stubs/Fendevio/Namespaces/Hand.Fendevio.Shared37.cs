// Stand-in for the maker's namespace Hand.Fendevio.Shared37: ConvertKurikoshiHIREN.cs (and Program.cs) names it in a using line and uses nothing from it.
namespace Hand.Fendevio.Shared37
{
    public static class NamespaceDoc
    {
    }
}
