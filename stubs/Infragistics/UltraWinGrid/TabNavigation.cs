// Stand-in for Infragistics' TabNavigation grid setting.
namespace Infragistics.Win.UltraWinGrid
{
    public enum TabNavigation
    {
        NextCell, NextControl, NextControlOnLastCell,
    }
}
