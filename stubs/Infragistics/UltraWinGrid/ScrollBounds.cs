// Stand-in for Infragistics' ScrollBounds grid setting.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ScrollBounds
    {
        ScrollToFill, ScrollToLastItem,
    }
}
