// Stand-in for the framework's grid filter DrawFilterUltraGrid: a hook on how a grid draws its cells; the stand-in grid draws itself, so it adds nothing.
using Infragistics.Win;

namespace Hand.Fendevio.Lambda
{
    public class DrawFilterUltraGrid : IUIElementDrawFilter
    {
    }
}
