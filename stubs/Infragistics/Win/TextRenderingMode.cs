// Stand-in for Infragistics' TextRenderingMode setting.
namespace Infragistics.Win
{
    public enum TextRenderingMode { Default, GDI, GDIPlus }
}
