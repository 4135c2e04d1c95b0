/*
 * MDI table form; the constructor saves the passed DataManager in D and assigns the
 * HP_TABLE_H17308 help page.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>当期欠損金の繰戻しによる還付請求書（別表7（3））</summary>
    public class Table_H17308 : FormMDIBase
    {
        public Table_H17308(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17308;
        }
    }
}
