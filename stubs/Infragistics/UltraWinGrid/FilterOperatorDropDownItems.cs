// Stand-in for Infragistics' FilterOperatorDropDownItems grid setting.
namespace Infragistics.Win.UltraWinGrid
{
    public enum FilterOperatorDropDownItems
    {
        None, All,
    }
}
