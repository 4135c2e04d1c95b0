// Stand-in for the maker's namespace Infragistics.Win.UltraWinToolbars: the calculators names it in a using line and uses nothing from it.
namespace Infragistics.Win.UltraWinToolbars
{
    public static class NamespaceDoc
    {
    }
}
