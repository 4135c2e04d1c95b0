// Stand-in for Infragistics' ToolDropdownEventArgs.
using System;

namespace Infragistics.Win.UltraWinToolbars
{
    public class ToolDropdownEventArgs : EventArgs
    {
        public ToolDropdownEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }
}
