/*
 * Input form that keeps the passed data manager in D and sets its own help page; FormMDIBase
 * supplies the rest.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>繰戻額等の計算書（特別償却準備金）</summary>
    public class Table_H06180 : FormMDIBase
    {
        public Table_H06180(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H06180;
        }
    }
}
