// Stand-in for Infragistics' IUIElementDrawFilter: a hook on how a control draws its elements (not used by the stand-ins).
namespace Infragistics.Win
{
    public interface IUIElementDrawFilter
    {
    }
}
