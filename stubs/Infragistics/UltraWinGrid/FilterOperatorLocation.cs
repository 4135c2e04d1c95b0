// Stand-in for Infragistics' FilterOperatorLocation grid setting.
namespace Infragistics.Win.UltraWinGrid
{
    public enum FilterOperatorLocation
    {
        Default, WithOperand,
    }
}
