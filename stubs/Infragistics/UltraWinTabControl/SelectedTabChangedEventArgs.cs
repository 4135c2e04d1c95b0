// Stand-in for Infragistics' SelectedTabChangedEventArgs.
using System;

namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>
    /// Carries only the new tab; Infragistics' also gives PreviousSelectedTab.
    /// </summary>
    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab tab_) { Tab = tab_; }

        public UltraTab Tab { get; }
    }
}
