/*
 * Binds the DataManager to D and sets HelpPage to HP_TABLE_C06540; nothing else is added to
 * FormMDIBase.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>その他</summary>
    public class Table_C06540 : FormMDIBase
    {
        public Table_C06540(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C06540;
        }
    }
}
