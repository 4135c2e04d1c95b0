// Stand-in for the maker's namespace Infragistics.Win.UltraWinGrid: the calculators names it in a using line and uses nothing from it.
namespace Infragistics.Win.UltraWinGrid
{
    public static class NamespaceDoc
    {
    }
}
