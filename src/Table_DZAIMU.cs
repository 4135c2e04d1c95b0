using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>データ集計(法人)</summary>
    public class Table_DZAIMU : FormMDIBase
    {
        public Table_DZAIMU(DataManager dataManager_)
        {
            D = dataManager_;
        }

        /// <summary>カーソル行の VIEWIDX（行のない画面では 1）</summary>
        public int ViewIdx
        {
            get { return GetActiveRow() == null ? 1 : Convert.ToInt32(GetActiveRow()["VIEWIDX"]); }
        }

        /// <summary>名前の付いたタブを表にする</summary>
        public void SelectTab(string tabName_)
        {
            foreach (TabControl t in Controls.Find("tabControl1", true))
                foreach (TabPage p in t.TabPages)
                    if (p.Text == tabName_) t.SelectedTab = p;
        }
    }
}
