/*
 * Adds only a constructor to FormMDIBase, which stores the DataManager in D and sets HelpPage to
 * HP_TABLE_KYOTEI.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>共通データ登録</summary>
    public class Table_KYOTEI : FormMDIBase
    {
        public Table_KYOTEI(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_KYOTEI;
        }
    }
}
