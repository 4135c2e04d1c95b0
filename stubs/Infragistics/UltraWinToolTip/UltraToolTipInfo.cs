// Stand-in for Infragistics' UltraToolTipInfo: the text of a control's tool tip.
namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo
    {
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            ToolTipText = toolTipText;
            ToolTipImage = toolTipImage;
            ToolTipTitle = toolTipTitle;
            Enabled = enabled;
        }

        public DefaultableBoolean Enabled { get; set; }
        public ToolTipImage ToolTipImage { get; set; }
        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
    }
}
