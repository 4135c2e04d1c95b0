// Stand-in for Infragistics' SharedProps: the settings a tool's items share.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class SharedProps
    {
        private readonly ToolBase _tool;
        private bool _visible = true;
        private bool _enabled = true;

        internal SharedProps(ToolBase tool) { _tool = tool; }

        /// <summary>
        /// Unlike Infragistics, changing these three later does not update the tool's shown items.
        /// </summary>
        public string Caption { get; set; }
        public string ToolTipText { get; set; }
        public Keys Shortcut { get; set; }

        public bool Visible
        {
            get => _visible;
            set { _visible = value; _tool.Instances.ForEach(i => i.Available = value); }
        }

        public bool Enabled
        {
            get => _enabled;
            set { _enabled = value; _tool.Instances.ForEach(i => i.Enabled = value); }
        }
    }
}
