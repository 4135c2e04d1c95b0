// Stand-in for Infragistics' ToolClickEventArgs.
using System;

namespace Infragistics.Win.UltraWinToolbars
{
    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool, ListToolItem listToolItem)
        {
            Tool = tool;
            ListToolItem = listToolItem;
        }

        public ToolBase Tool { get; }
        public ListToolItem ListToolItem { get; }
    }
}
