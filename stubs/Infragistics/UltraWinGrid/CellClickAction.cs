// Stand-in for Infragistics' CellClickAction grid setting.
namespace Infragistics.Win.UltraWinGrid
{
    public enum CellClickAction
    {
        Default, Edit, RowSelect, CellSelect,
    }
}
