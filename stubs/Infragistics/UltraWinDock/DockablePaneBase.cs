// Stand-in for Infragistics' DockablePaneBase: a docked pane and the control it shows.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public class DockablePaneBase
    {
        public DockablePaneBase(Control control) { Control = control; }

        public Control Control { get; }

        public Size Size
        {
            get => Control.Size;
            set => Control.Size = value;
        }
    }
}
