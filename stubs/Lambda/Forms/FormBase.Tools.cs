// Stand-in for the framework's window base FormBase (part used by the depreciation import): its message manager and tooltip manager.
using Hand.Fendevio.FendevioCommon2;
using Infragistics.Win.UltraWinToolTip;

namespace Hand.Fendevio.Lambda
{
    public partial class FormBase
    {
        protected UltraToolTipManager ultraToolTipManagerBase = new UltraToolTipManager();

        public MessageManager MessageMan { get; set; }
    }
}
