// Stand-in for Infragistics' MdiTabGroupSettings.
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public class MdiTabGroupSettings
    {
        public UIElementButtonStyle ButtonStyle { get; set; }
        public TabCloseButtonLocation CloseButtonLocation { get; set; }
        public UIElementButtonStyle TabButtonStyle { get; set; }
        public TabStyle TabStyle { get; set; }
    }
}
