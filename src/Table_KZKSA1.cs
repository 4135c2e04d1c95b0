/*
 * Fills the form with one docked TabControl. The field initializer creates tabControl1 before the
 * constructor body runs, so Controls.Add receives a ready control, which starts with no tab pages
 * and is public for other code to fill.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>税額集計表1</summary>
    public class Table_KZKSA1 : FormMDIBase
    {
        public Table_KZKSA1(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_KZKSA1;
            Controls.Add(tabControl1);
        }

        /// <summary>欄ごとのタブ</summary>
        public TabControl tabControl1 = new TabControl { Dock = DockStyle.Fill };
    }
}
