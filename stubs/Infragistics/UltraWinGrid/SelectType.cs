// Stand-in for Infragistics' SelectType grid setting.
namespace Infragistics.Win.UltraWinGrid
{
    public enum SelectType
    {
        Default, None, Single, Extended,
    }
}
