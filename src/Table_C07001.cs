/*
 * Thin screen on Table_C07001Base, whose constructor runs first; this class only sets HelpPage to
 * HP_TABLE_C07001.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>勘定科目合計連結集計表（①－１）</summary>
    public class Table_C07001 : Table_C07001Base
    {
        public Table_C07001(DataManager dataManager_) : base(dataManager_)
        {
            HelpPage = HojinHelp.HP_TABLE_C07001;
        }
    }
}
