/*
 * Thin screen on Table_C06002Base, whose constructor runs first; this class only sets HelpPage to
 * HP_TABLE_C06002.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>勘定科目割合連結集計表（①－１）</summary>
    public class Table_C06002 : Table_C06002Base
    {
        public Table_C06002(DataManager dataManager_) : base(dataManager_)
        {
            HelpPage = HojinHelp.HP_TABLE_C06002;
        }
    }
}
