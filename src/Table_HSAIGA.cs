/*
 * Adds only a constructor to FormMDIBase, which keeps the DataManager in D and points HelpPage at
 * HP_TABLE_HSAIGA.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>災害損失の繰戻しによる還付請求書</summary>
    public class Table_HSAIGA : FormMDIBase
    {
        public Table_HSAIGA(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_HSAIGA;
        }
    }
}
