// Stand-in for Infragistics' UIElementBorderStyle setting.
namespace Infragistics.Win
{
    public enum UIElementBorderStyle { Default, None, Solid, Inset, Raised }
}
