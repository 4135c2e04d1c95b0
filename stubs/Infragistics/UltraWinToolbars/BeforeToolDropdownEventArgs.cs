// Stand-in for Infragistics' BeforeToolDropdownEventArgs.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinToolbars
{
    public class BeforeToolDropdownEventArgs : CancelEventArgs
    {
        public BeforeToolDropdownEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }
}
