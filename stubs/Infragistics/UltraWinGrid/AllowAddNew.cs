// Stand-in for Infragistics' AllowAddNew grid setting.
namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowAddNew
    {
        Default, No, Yes,
    }
}
