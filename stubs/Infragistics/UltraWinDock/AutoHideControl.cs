// Stand-in for Infragistics' AutoHideControl: a plain panel.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public class AutoHideControl : Panel
    {
    }
}
