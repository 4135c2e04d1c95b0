// Stand-in for Infragistics' UltraTabbedMdiManager: holds the tab settings; the MDI children stay plain MDI windows.
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public delegate void CancelableMdiTabEventHandler(object sender, CancelableMdiTabEventArgs e);
    public delegate void MdiTabContextMenuEventHandler(object sender, MdiTabContextMenuEventArgs e);

    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        public UltraTabbedMdiManager() { }
        public UltraTabbedMdiManager(IContainer container) { container?.Add(this); }

        public Form MdiParent { get; set; }
        public MdiTabGroupSettings TabGroupSettings { get; } = new MdiTabGroupSettings();
        public MdiTabSettings TabSettings { get; } = new MdiTabSettings();

        /// <summary>
        /// Never raised in this stub, unlike Infragistics, which raises it before an MDI tab is
        /// selected.
        /// </summary>
        public event CancelableMdiTabEventHandler TabSelecting;
        public event MdiTabContextMenuEventHandler InitializeContextMenu;

        public void BeginInit() { }
        public void EndInit() { }
    }
}
