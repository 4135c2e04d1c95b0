// Stand-in for Infragistics' ScrollStyle grid setting.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ScrollStyle
    {
        Deferred, Immediate,
    }
}
