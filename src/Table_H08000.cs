/*
 * Table form that stores the DataManager and help page, then fills itself with a docked tab
 * control.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>事業概況説明書</summary>
    public class Table_H08000 : FormMDIBase
    {
        public Table_H08000(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H08000;
            // Field initializers run before this body, so tabControl1 already exists when it is
            // added.
            Controls.Add(tabControl1);
        }

        /// <summary>欄ごとのタブ</summary>
        public TabControl tabControl1 = new TabControl { Dock = DockStyle.Fill };
    }
}
