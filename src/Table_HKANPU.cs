/*
 * A FormMDIBase subclass with only a constructor, which keeps the DataManager in D and selects
 * HP_TABLE_HKANPU as HelpPage.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>還付請求書</summary>
    public class Table_HKANPU : FormMDIBase
    {
        public Table_HKANPU(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_HKANPU;
        }
    }
}
