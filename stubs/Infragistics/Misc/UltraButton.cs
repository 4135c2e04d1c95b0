// Stand-in for Infragistics' UltraButton: a Windows Forms button.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button
    {
    }
}
