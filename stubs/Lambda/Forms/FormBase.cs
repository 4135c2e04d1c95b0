// Stand-in for the framework's window base FormBase (shell's part; the dialogs need the members below).
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    public partial class FormBase : Form
    {
        readonly ToolTip _toolTip = new ToolTip();

        /// <summary>Runs before the window is first shown (size and layout settings).</summary>
        protected virtual void BeforeLoadFormSetting() { }

        protected override void OnLoad(EventArgs e)
        {
            BeforeLoadFormSetting();
            base.OnLoad(e);
        }

        public void SetTooltip(Control control, string text, string title)
        {
            _toolTip.SetToolTip(control, text);
            _toolTip.ToolTipTitle = title;
        }

        public void SetTooltipEnable(bool enable) { _toolTip.Active = enable; }
    }
}
