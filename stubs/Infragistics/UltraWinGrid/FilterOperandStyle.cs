// Stand-in for Infragistics' FilterOperandStyle grid setting.
namespace Infragistics.Win.UltraWinGrid
{
    public enum FilterOperandStyle
    {
        Default, Combo,
    }
}
