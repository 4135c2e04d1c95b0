/*
 * Adds only a constructor to FormMDIBase, which stores the DataManager in D and points HelpPage at
 * HP_TABLE_HSOSHI.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>組織再編税制関連書類総括表</summary>
    public class Table_HSOSHI : FormMDIBase
    {
        public Table_HSOSHI(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_HSOSHI;
        }
    }
}
