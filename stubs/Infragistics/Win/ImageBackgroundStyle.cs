// Stand-in for Infragistics' ImageBackgroundStyle setting.
namespace Infragistics.Win
{
    public enum ImageBackgroundStyle { Default, Centered, Stretched, Tiled }
}
