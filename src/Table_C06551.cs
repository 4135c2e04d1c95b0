/*
 * Binds the DataManager to D and sets HelpPage to HP_TABLE_C06551; the screen adds nothing else to
 * FormMDIBase.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>対象展開連結損金額の計算に関する明細書（②－９－１）</summary>
    public class Table_C06551 : FormMDIBase
    {
        public Table_C06551(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C06551;
        }
    }
}
