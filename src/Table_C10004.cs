/*
 * Binds the DataManager to D and sets HelpPage to HP_TABLE_C10004; nothing else is added to
 * FormMDIBase.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>雑損控除額の計算（２）</summary>
    public class Table_C10004 : FormMDIBase
    {
        public Table_C10004(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C10004;
        }
    }
}
