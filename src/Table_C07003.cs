/*
 * Thin screen on Table_C07001Base, whose constructor runs first; this class only sets HelpPage to
 * HP_TABLE_C07003.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>改正対応連結納税基本情報</summary>
    public class Table_C07003 : Table_C07001Base
    {
        public Table_C07003(DataManager dataManager_) : base(dataManager_)
        {
            HelpPage = HojinHelp.HP_TABLE_C07003;
        }
    }
}
