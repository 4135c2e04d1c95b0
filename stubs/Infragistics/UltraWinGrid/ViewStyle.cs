// Stand-in for Infragistics' ViewStyle grid setting.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ViewStyle
    {
        SingleBand, MultiBand,
    }
}
