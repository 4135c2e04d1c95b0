// Stand-in for Infragistics' UltraTabSharedControlsPage: the page of controls shared by all tabs (none here).
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabSharedControlsPage : TabPage
    {
    }
}
