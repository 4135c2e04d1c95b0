// Stand-in for the maker's UtilityDockMan: opens or closes the docked pane that holds the bulk-check error list.
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;

namespace Hand.Fendevio.SchemaCheck
{
    public static class UtilityDockMan
    {
        /// <summary>エラー一覧のペインを開く（true）または畳む（false）</summary>
        public static void SchemaCheckPaneForceOpenClose(UltraDockManager dockManager_, bool open_)
        {
            Control pane = FindPane();
            if (pane != null) pane.Visible = open_;
        }

        /// <summary>エラー一覧のペイン</summary>
        public static DockablePaneBase GetSchemaCheckDockAreaPane(UltraDockManager dockManager_)
        {
            Control pane = FindPane();
            return pane == null ? null : new DockablePaneBase(pane);
        }

        /// <summary>開いている画面のエラー一覧を載せたドッキングウィンドウ（なければ親のパネル）</summary>
        private static Control FindPane()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                Control found = Find(form);
                if (found == null) continue;
                for (Control pane = found.Parent; pane != null; pane = pane.Parent)
                    if (pane is DockableWindow) return pane;
                return found.Parent ?? found;
            }
            return null;
        }

        private static Control Find(Control parent_)
        {
            foreach (Control child in parent_.Controls)
            {
                if (child is UCSchemaError) return child;
                Control found = Find(child);
                if (found != null) return found;
            }
            return null;
        }
    }
}
