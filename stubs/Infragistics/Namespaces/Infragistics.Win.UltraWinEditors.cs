// Stand-in for the maker's namespace Infragistics.Win.UltraWinEditors: the calculators names it in a using line and uses nothing from it.
namespace Infragistics.Win.UltraWinEditors
{
    public static class NamespaceDoc
    {
    }
}
