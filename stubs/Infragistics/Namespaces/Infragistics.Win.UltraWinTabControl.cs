// Stand-in for the maker's namespace Infragistics.Win.UltraWinTabControl: the calculators names it in a using line and uses nothing from it.
namespace Infragistics.Win.UltraWinTabControl
{
    public static class NamespaceDoc
    {
    }
}
