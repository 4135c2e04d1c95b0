// Stand-in for Infragistics' UltraTabPageControl: a Windows Forms tab page.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabPageControl : TabPage
    {
    }
}
