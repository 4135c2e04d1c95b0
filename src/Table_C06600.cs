/*
 * Binds the DataManager to D and sets HelpPage to HP_TABLE_C06600; nothing else is added to
 * FormMDIBase.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>連結控除税額（②－１４－１）</summary>
    public class Table_C06600 : FormMDIBase
    {
        public Table_C06600(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C06600;
        }
    }
}
