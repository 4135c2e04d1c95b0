// Stand-in for Infragistics' CancelableMdiTabEventArgs.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public class CancelableMdiTabEventArgs : CancelEventArgs
    {
    }
}
