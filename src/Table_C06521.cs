/*
 * Binds the DataManager to D and sets HelpPage to HP_TABLE_C06521; nothing else is added to
 * FormMDIBase.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>欠損金額等に関する明細書（②－７－１）</summary>
    public class Table_C06521 : FormMDIBase
    {
        public Table_C06521(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C06521;
        }
    }
}
