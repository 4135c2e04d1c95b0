// Stand-in for the framework's main window FormMainBase (shell's part; the screens need the type).
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public partial class FormMainBase : Form
    {
    }
}
