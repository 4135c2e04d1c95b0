/*
 * Key-grid screen derived directly from TableWithKeyGrid with only the DataManager; it just sets
 * HelpPage to HP_TABLE_C07300.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>復興特別法人税額の内訳明細書</summary>
    public class Table_C07300 : TableWithKeyGrid
    {
        public Table_C07300(DataManager dataManager_) : base(dataManager_)
        {
            HelpPage = HojinHelp.HP_TABLE_C07300;
        }
    }
}
