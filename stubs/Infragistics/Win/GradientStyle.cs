// Stand-in for Infragistics.Win.GradientStyle.
namespace Infragistics.Win
{
    public enum GradientStyle { Default, None, Vertical, VerticalBump, GlassTop37 }
}
