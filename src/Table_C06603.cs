/*
 * Binds the DataManager to D and sets HelpPage to HP_TABLE_C06603; nothing else is added to
 * FormMDIBase.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>連結翌期へ移越す額（②－１４－１）</summary>
    public class Table_C06603 : FormMDIBase
    {
        public Table_C06603(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C06603;
        }
    }
}
