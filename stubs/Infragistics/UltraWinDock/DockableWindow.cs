// Stand-in for Infragistics' DockableWindow: a plain panel.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public class DockableWindow : Panel
    {
    }
}
