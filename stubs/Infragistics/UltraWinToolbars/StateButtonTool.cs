// Stand-in for Infragistics' StateButtonTool: a command with an on/off state; each change of the state raises ToolClick.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class StateButtonTool : ToolBase
    {
        private bool _checked;

        public StateButtonTool(string key) : base(key) { }

        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value) return;
                _checked = value;
                foreach (var item in Instances)
                {
                    if (item is ToolStripMenuItem m) m.Checked = value;
                    else if (item is ToolStripButton b) b.Checked = value;
                }
                Manager?.OnToolClick(this);
            }
        }

        protected internal override void OnClick() { Checked = !Checked; }
    }
}
