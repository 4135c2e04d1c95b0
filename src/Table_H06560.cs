/*
 * Table form that stores the DataManager and its help page, and swaps rows through a
 * caller-supplied edit routine.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>売上（収入）金額・仕入金額の内訳書（国際電話）</summary>
    public class Table_H06560 : FormMDIBase
    {
        public Table_H06560(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H06560;
        }

        /// <summary>行の入れ替え: 既定の行編集で行う</summary>
        public void ExchangeRow(DBEditType type_, Action<FormMDIBase, DBEditType> rowEdit_)
        {
            // Passes this form and the edit type to the supplied routine, so the caller decides
            // how the row edit runs.
            rowEdit_(this, type_);
        }
    }
}
