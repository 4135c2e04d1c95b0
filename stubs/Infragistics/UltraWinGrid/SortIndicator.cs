// Stand-in for Infragistics' SortIndicator grid setting.
namespace Infragistics.Win.UltraWinGrid
{
    public enum SortIndicator
    {
        None, Ascending, Descending, Disabled,
    }
}
