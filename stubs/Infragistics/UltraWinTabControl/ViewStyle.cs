// Stand-in for Infragistics' tab ViewStyle.
namespace Infragistics.Win.UltraWinTabControl
{
    public enum ViewStyle
    {
        Standard,
        Office2007,
    }
}
