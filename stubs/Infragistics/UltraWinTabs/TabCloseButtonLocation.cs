// Stand-in for Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.
namespace Infragistics.Win.UltraWinTabs
{
    public enum TabCloseButtonLocation { Default, None, HeaderArea, Tab }
}
