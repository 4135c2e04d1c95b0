// Stand-in for Infragistics' UnpinnedTabArea: a plain panel.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public class UnpinnedTabArea : Panel
    {
    }
}
