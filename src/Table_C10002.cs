/*
 * Binds the DataManager to D and sets HelpPage to HP_TABLE_C10002; nothing else is added to
 * FormMDIBase.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>当期欠損金の明細</summary>
    public class Table_C10002 : FormMDIBase
    {
        public Table_C10002(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C10002;
        }
    }
}
