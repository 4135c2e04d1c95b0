/*
 * Input form with its own help page that adds the public, initially empty tabControl1, docked to
 * fill the form.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>売上（収入）金額・仕入金額の内訳素（食肉小売業）</summary>
    public class Table_H06052 : FormMDIBase
    {
        public Table_H06052(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H06052;
            // Field initializers run before the constructor body, so tabControl1 already exists at
            // this point.
            Controls.Add(tabControl1);
        }

        /// <summary>欄ごとのタブ</summary>
        public TabControl tabControl1 = new TabControl { Dock = DockStyle.Fill };
    }
}
