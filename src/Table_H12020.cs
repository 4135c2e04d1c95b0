/*
 * Table form that stores the DataManager and help page and swaps rows through the base class's
 * active-row editing.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>中間申告書（指導顧問）</summary>
    public class Table_H12020 : FormMDIBase
    {
        public Table_H12020(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H12020;
        }

        /// <summary>行の入れ替え</summary>
        public void ExchangeRow(DBEditType type_)
        {
            // The edit type passes straight through and applies to the currently active row.
            EditActiveRow(type_);
        }
    }
}
