/*
 * Input form that keeps the passed data manager in D and links its own help page; FormMDIBase
 * supplies all other behaviour.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>上記③欄の租税（外国法人税）の額の計算明細書（別表６（４））</summary>
    public class Table_C10007 : FormMDIBase
    {
        public Table_C10007(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C10007;
        }
    }
}
