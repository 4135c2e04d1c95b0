/*
 * Binds the DataManager to D and sets HelpPage to HP_TABLE_C07220; nothing else is added to
 * FormMDIBase.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>財産の明細及び債務の明細</summary>
    public class Table_C07220 : FormMDIBase
    {
        public Table_C07220(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C07220;
        }
    }
}
