// Stand-in for Infragistics.Win.ToolTipImage.
namespace Infragistics.Win
{
    public enum ToolTipImage { Default, None, Info }
}
