// Stand-in for Infragistics' UltraTabControl: a Windows Forms tab control whose pages follow its Tabs collection.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class UltraTabControl : TabControl, ISupportInitialize
    {
        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
        }

        public UltraTabsCollection Tabs { get; }
        /// <summary>
        /// Only stored here; Infragistics shows this page's controls on every tab, which this stub
        /// never does.
        /// </summary>
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public ViewStyle ViewStyle { get; set; }

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public UltraTab SelectedTab
        {
            get { return SelectedIndex < 0 || SelectedIndex >= Tabs.Count ? null : Tabs[SelectedIndex]; }
            set { SelectedIndex = value == null ? -1 : value.Index; }
        }

        public void BeginInit() { }

        /// <summary>Shows the pages in the order of Tabs, each under its tab's text.</summary>
        public void EndInit()
        {
            TabPages.Clear();
            foreach (UltraTab tab in Tabs)
            {
                tab.TabPage.Text = tab.Text;
                TabPages.Add(tab.TabPage);
            }
        }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(SelectedTab));
        }
    }
}
