/*
 * Binds the DataManager to D and sets HelpPage to HP_TABLE_C07201; nothing else is added to
 * FormMDIBase.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>法人税扶養控除額</summary>
    public class Table_C07201 : FormMDIBase
    {
        public Table_C07201(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C07201;
        }
    }
}
