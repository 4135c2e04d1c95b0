/*
 * Same layout as Table_KZKSA1. The field initializer builds a fill-docked TabControl before the
 * constructor body adds it to Controls, and the control is left public and without pages for
 * callers to populate.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>税額集計表2</summary>
    public class Table_KZKSA2 : FormMDIBase
    {
        public Table_KZKSA2(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_KZKSA2;
            Controls.Add(tabControl1);
        }

        /// <summary>欄ごとのタブ</summary>
        public TabControl tabControl1 = new TabControl { Dock = DockStyle.Fill };
    }
}
