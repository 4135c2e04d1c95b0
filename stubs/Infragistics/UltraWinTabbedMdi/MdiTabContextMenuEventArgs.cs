// Stand-in for Infragistics' MdiTabContextMenuEventArgs.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public class MdiTabContextMenuEventArgs : CancelEventArgs
    {
    }
}
