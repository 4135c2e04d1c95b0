/*
 * Key-grid form whose base takes the data manager; this class adds only the help page link.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>売上（収入）金額・仕入金額の内訳素（不動産）</summary>
    public class Table_H06025 : TableWithKeyGrid
    {
        public Table_H06025(DataManager dataManager_) : base(dataManager_)
        {
            HelpPage = HojinHelp.HP_TABLE_H06025;
        }
    }
}
