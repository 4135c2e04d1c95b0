/*
 * Binds the DataManager to D and sets HelpPage to HP_TABLE_C06534; the screen adds nothing else to
 * FormMDIBase.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>青色申告特別控除計算書（②－７－１、②－７－２）</summary>
    public class Table_C06534 : FormMDIBase
    {
        public Table_C06534(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C06534;
        }
    }
}
