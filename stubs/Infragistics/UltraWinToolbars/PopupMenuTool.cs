// Stand-in for Infragistics' PopupMenuTool: a menu of other tools; opening and closing it raise the manager's events.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }

        /// <summary>The tools shown in the menu; null stands for a separator.</summary>
        public List<ToolBase> MenuTools { get; } = new List<ToolBase>();

        protected override ToolStripItem MakeItem(bool onToolbar)
        {
            ToolStripDropDownItem item = onToolbar ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripMenuItem();
            foreach (var tool in MenuTools)
                item.DropDownItems.Add(tool == null ? new ToolStripSeparator() : tool.CreateInstance(false));
            item.DropDownOpening += (s, e) => Manager?.OnBeforeToolDropdown(this);
            item.DropDownClosed += (s, e) => Manager?.OnAfterToolCloseup(this);
            return item;
        }
    }
}
