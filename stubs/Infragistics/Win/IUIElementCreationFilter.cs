// Stand-in for Infragistics' IUIElementCreationFilter: a hook on how a control builds its elements (not used by the stand-ins).
namespace Infragistics.Win
{
    public interface IUIElementCreationFilter
    {
    }
}
