// Stand-in for Infragistics' GroupBoxBorderStyle setting.
namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle { Default, None, Rectangular, RectangularSolid }
}
