// Stand-in for Infragistics' BeforeNavigatorDisplayedEventArgs.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinDock
{
    public class BeforeNavigatorDisplayedEventArgs : CancelEventArgs
    {
    }
}
