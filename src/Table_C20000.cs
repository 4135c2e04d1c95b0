/*
 * Key-grid form: TableWithKeyGrid receives the data manager, and this class only points the help
 * page at its own topic.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>当期欠損金の明細（連結）</summary>
    public class Table_C20000 : TableWithKeyGrid
    {
        public Table_C20000(DataManager dataManager_) : base(dataManager_)
        {
            HelpPage = HojinHelp.HP_TABLE_C20000;
        }
    }
}
