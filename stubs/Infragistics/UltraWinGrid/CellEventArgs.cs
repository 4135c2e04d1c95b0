// Stand-in for Infragistics' CellEventArgs: the cell an event is about.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public delegate void CellEventHandler(object sender, CellEventArgs e);

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell_) { Cell = cell_; }

        public UltraGridCell Cell { get; }
    }
}
