/*
 * Key-grid form whose TableWithKeyGrid base takes the data manager; only the help page is set
 * here.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>外国税額控除額の計算書（別表６（３））</summary>
    public class Table_C20500 : TableWithKeyGrid
    {
        public Table_C20500(DataManager dataManager_) : base(dataManager_)
        {
            HelpPage = HojinHelp.HP_TABLE_C20500;
        }
    }
}
