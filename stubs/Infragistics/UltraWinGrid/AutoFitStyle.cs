// Stand-in for Infragistics' AutoFitStyle grid setting.
namespace Infragistics.Win.UltraWinGrid
{
    public enum AutoFitStyle
    {
        None, ResizeAllColumns, ExtendLastColumn,
    }
}
