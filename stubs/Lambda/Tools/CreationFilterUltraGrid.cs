// Stand-in for the framework's grid filter CreationFilterUltraGrid: a hook on how a grid builds its elements; the stand-in grid draws itself, so it adds nothing.
using Infragistics.Win;

namespace Hand.Fendevio.Lambda
{
    public class CreationFilterUltraGrid : IUIElementCreationFilter
    {
    }
}
