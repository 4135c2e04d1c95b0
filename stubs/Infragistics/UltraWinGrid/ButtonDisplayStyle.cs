// Stand-in for Infragistics' ButtonDisplayStyle grid setting.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ButtonDisplayStyle
    {
        OnMouseEnter, Always,
    }
}
