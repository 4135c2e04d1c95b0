// Stand-in for Infragistics' UltraTab: one tab of an UltraTabControl and its page.
namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTab
    {
        public string Text { get; set; }
        public UltraTabPageControl TabPage { get; set; }
        public UltraTabControl TabControl { get; internal set; }

        public int Index { get { return TabControl == null ? -1 : TabControl.Tabs.IndexOf(this); } }

        public bool Selected
        {
            get { return TabControl != null && TabControl.SelectedTab == this; }
            set { if (value && TabControl != null) TabControl.SelectedTab = this; }
        }
    }
}
