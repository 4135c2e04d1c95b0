// Stand-in for Infragistics' ColumnAutoSizeMode grid setting.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ColumnAutoSizeMode
    {
        Default, None, VisibleRows, AllRowsInBand,
    }
}
