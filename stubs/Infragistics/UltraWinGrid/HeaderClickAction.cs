// Stand-in for Infragistics' HeaderClickAction grid setting.
namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderClickAction
    {
        Default, Select, SortSingle, SortMulti,
    }
}
