/*
 * Key-grid form whose base takes the data manager; this class adds only the help page link.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>欠損金額及び災害損失金額の計算に関する明細書</summary>
    public class Table_C20300 : TableWithKeyGrid
    {
        public Table_C20300(DataManager dataManager_) : base(dataManager_)
        {
            HelpPage = HojinHelp.HP_TABLE_C20300;
        }
    }
}
