// Stand-in for Infragistics' ToolBase: one command; each place that shows it holds a Windows Forms item made from it.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public abstract class ToolBase
    {
        protected ToolBase(string key)
        {
            Key = key;
            SharedProps = new SharedProps(this);
        }

        public string Key { get; }
        public SharedProps SharedProps { get; }
        public UltraToolbarsManager Manager { get; internal set; }

        /// <summary>The menu and tool strip items that show this tool.</summary>
        internal List<ToolStripItem> Instances { get; } = new List<ToolStripItem>();

        /// <summary>Makes an item that shows this tool and runs it when clicked.</summary>
        public ToolStripItem CreateInstance(bool onToolbar)
        {
            ToolStripItem item = MakeItem(onToolbar);
            item.Name = Key;
            item.Text = SharedProps.Caption ?? Key;
            item.ToolTipText = SharedProps.ToolTipText;
            item.Enabled = SharedProps.Enabled;
            item.Available = SharedProps.Visible;
            if (item is ToolStripMenuItem menuItem && SharedProps.Shortcut != Keys.None)
                menuItem.ShortcutKeys = SharedProps.Shortcut;
            Instances.Add(item);
            item.Disposed += (s, e) => Instances.Remove(item);
            return item;
        }

        protected virtual ToolStripItem MakeItem(bool onToolbar)
        {
            ToolStripItem item = onToolbar ? (ToolStripItem)new ToolStripButton() : new ToolStripMenuItem();
            item.Click += (s, e) => OnClick();
            return item;
        }

        /// <summary>Runs the tool as a click on one of its items does.</summary>
        public void PerformClick() { OnClick(); }

        /// <summary>What a click on one of the tool's items does.</summary>
        protected internal virtual void OnClick() { Manager?.OnToolClick(this); }
    }
}
