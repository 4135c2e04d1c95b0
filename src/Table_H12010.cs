/*
 * Table form that stores the DataManager and help page and swaps rows through the base class's
 * active-row editing.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>特別税率非該当法人の法人事業概況説明書</summary>
    public class Table_H12010 : FormMDIBase
    {
        public Table_H12010(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H12010;
        }

        /// <summary>行の入れ替え</summary>
        public void ExchangeRow(DBEditType type_)
        {
            // The edit type passes straight through, so the row acted on is whichever row is
            // active.
            EditActiveRow(type_);
        }
    }
}
