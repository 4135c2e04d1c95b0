/*
 * Adds only a constructor to FormMDIBase, which keeps the DataManager in D and selects
 * HP_TABLE_HSINS2 as HelpPage.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>法人設立届出書（参考書式）</summary>
    public class Table_HSINS2 : FormMDIBase
    {
        public Table_HSINS2(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_HSINS2;
        }
    }
}
