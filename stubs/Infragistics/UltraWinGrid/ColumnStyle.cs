// Stand-in for Infragistics' ColumnStyle grid setting.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ColumnStyle
    {
        Default, Edit, Button,
    }
}
