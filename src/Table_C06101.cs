/*
 * Binds the DataManager to D and sets HelpPage to HP_TABLE_C06101; the screen adds nothing else to
 * FormMDIBase.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>連結申告書別表四('０４／’３２改正用）(②－１）</summary>
    public class Table_C06101 : FormMDIBase
    {
        public Table_C06101(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C06101;
        }
    }
}
