/*
 * Binds the DataManager to D and sets HelpPage to HP_TABLE_C07200; nothing else is added to
 * FormMDIBase.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>連結納税損金経理要控除法人税額</summary>
    public class Table_C07200 : FormMDIBase
    {
        public Table_C07200(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C07200;
        }
    }
}
