/*
 * Binds the DataManager to D and sets HelpPage to HP_TABLE_C07210; nothing else is added to
 * FormMDIBase.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>繰下給付の適用額の明細書</summary>
    public class Table_C07210 : FormMDIBase
    {
        public Table_C07210(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C07210;
        }
    }
}
