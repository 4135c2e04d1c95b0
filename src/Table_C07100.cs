/*
 * Binds the DataManager to D and sets HelpPage to HP_TABLE_C07100; nothing else is added to
 * FormMDIBase.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>連結税額計算（②－２７）</summary>
    public class Table_C07100 : FormMDIBase
    {
        public Table_C07100(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C07100;
        }
    }
}
