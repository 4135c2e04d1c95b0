/*
 * Table form that stores the DataManager and help page and can close itself once no row of table
 * H173101 has a name.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>特別税額控除額の計算に関する付表（別表7（5</summary>
    public class Table_H17310 : FormMDIBase
    {
        public Table_H17310(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H17310;
        }

        /// <summary>名称の入った行が無くなったら画面を閉じる</summary>
        public void CloseFormIfNoName()
        {
            // Closes only when the filter on column C1 matches zero rows; a single non-empty C1
            // keeps the form open.
            if (D.T.Tables["H173101"].Select("C1 <> ''").Length == 0) Close();
        }
    }
}
