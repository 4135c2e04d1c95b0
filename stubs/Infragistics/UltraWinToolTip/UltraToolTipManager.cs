// Stand-in for Infragistics' UltraToolTipManager, over a Windows Forms ToolTip.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipManager : Component
    {
        private readonly ToolTip _toolTip = new ToolTip();

        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) { container?.Add(this); }

        public ContainerControl ContainingControl { get; set; }

        public bool Enabled
        {
            get => _toolTip.Active;
            set => _toolTip.Active = value;
        }

        private readonly System.Collections.Generic.Dictionary<Control, UltraToolTipInfo> _infos = new System.Collections.Generic.Dictionary<Control, UltraToolTipInfo>();

        /// <summary>The tooltip settings of a control (new ones when it has none).</summary>
        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            UltraToolTipInfo info;
            // A new info is only stored, so changing its text does nothing until SetUltraToolTip,
            // whereas Infragistics shows changes made to it.
            if (!_infos.TryGetValue(control, out info)) _infos[control] = info = new UltraToolTipInfo("", ToolTipImage.Default, "", DefaultableBoolean.Default);
            return info;
        }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            _infos[control] = info;
            bool on = info != null && info.Enabled != DefaultableBoolean.False;
            _toolTip.SetToolTip(control, on ? info.ToolTipText : null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
