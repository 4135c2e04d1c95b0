/*
 * Adds only a constructor to FormMDIBase, which keeps the DataManager in D and points HelpPage at
 * HP_TABLE_NSICHO.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>登録(法人)</summary>
    public class Table_NSICHO : FormMDIBase
    {
        public Table_NSICHO(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_NSICHO;
        }
    }
}
