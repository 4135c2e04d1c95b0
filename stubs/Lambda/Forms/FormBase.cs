// Stand-in for the framework's FormBase: the base of its dialogs (tool tips, and a hook that runs before the form loads).
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;

namespace Hand.Fendevio.Lambda
{
    public partial class FormBase : Form
    {
        private readonly UltraToolTipManager _toolTips = new UltraToolTipManager();
        private bool _toolTipEnabled = true;

        public FormBase()
        {
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>Gives a control its tool tip (text and title).</summary>
        public void SetTooltip(Control control, string text, string title)
        {
            control.Tag = new UltraToolTipInfo(text, ToolTipImage.Default, title, DefaultableBoolean.True);
            _toolTips.SetUltraToolTip(control, _toolTipEnabled ? (UltraToolTipInfo)control.Tag : null);
        }

        /// <summary>Shows or hides the tool tips given by SetTooltip.</summary>
        public void SetTooltipEnable(bool enabled)
        {
            _toolTipEnabled = enabled;
            SetAll(this);
        }

        private void SetAll(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Tag is UltraToolTipInfo info) _toolTips.SetUltraToolTip(c, _toolTipEnabled ? info : null);
                SetAll(c);
            }
        }

        /// <summary>Runs before the Load event: the place for size and position settings.</summary>
        protected virtual void BeforeLoadFormSetting() { }

        protected override void OnLoad(EventArgs e)
        {
            if (!DesignMode) BeforeLoadFormSetting();
            base.OnLoad(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _toolTips.Dispose();
            base.Dispose(disposing);
        }
    }
}
