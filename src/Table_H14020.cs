/*
 * Table form that stores the DataManager and help page, then fills its client area with a docked
 * tab control.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>源泉所得税の（':特別徴収税額':）納付書</summary>
    public class Table_H14020 : FormMDIBase
    {
        public Table_H14020(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H14020;
            // Field initializers run before the constructor body, so tabControl1 is already
            // created here.
            Controls.Add(tabControl1);
        }

        /// <summary>欄ごとのタブ</summary>
        public TabControl tabControl1 = new TabControl { Dock = DockStyle.Fill };
    }
}
