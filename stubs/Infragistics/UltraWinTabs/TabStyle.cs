// Stand-in for Infragistics.Win.UltraWinTabs.TabStyle.
namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, VisualStudio2005 }
}
