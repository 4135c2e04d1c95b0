// Stand-in for Infragistics' WindowDockingArea: a plain panel.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public class WindowDockingArea : Panel
    {
    }
}
