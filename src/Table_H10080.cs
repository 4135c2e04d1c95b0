/*
 * Table form whose constructor keeps the DataManager in D and sets the H10080 help page key.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>リース取得資産台帳</summary>
    public class Table_H10080 : FormMDIBase
    {
        public Table_H10080(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H10080;
        }
    }
}
