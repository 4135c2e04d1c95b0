/*
 * Binds the DataManager to D and sets HelpPage to HP_TABLE_C06430; the screen adds nothing else to
 * FormMDIBase.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>連結申告書別表（':１０の（一）:'）造作（②－１０－２）</summary>
    public class Table_C06430 : FormMDIBase
    {
        public Table_C06430(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C06430;
        }
    }
}
