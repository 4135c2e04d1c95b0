/*
 * Form screen with ten movable rows, each holding a business year (two era-dated bounds and eight
 * era and date parts) and six amount columns. The constructor registers the rows from
 * GetRowFieldNoC06900, and the row lookup and move helpers rebuild the same lists on each call, so
 * they agree only while that generator stays the single source of field numbers.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>連結税額計算（②－２７）</summary>
    public class Table_C06900 : FormMDIBase
    {
        public Table_C06900(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C06900;
            // Registers ten rows whose field numbers come from GetRowFieldNoC06900.
            AddRowFields(10, GetRowFieldNoC06900, 2);
        }

        /// <summary>行の上下移動は、行の項目にカーソルがあるときだけ</summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            // The cursor field's row, or -1 outside the ten rows, is passed with 9 and true to
            // FieldRowsEditState.
            return FieldRowsEditState(GetRowIndexC06900(GetActiveFldNo()), 9, true);
        }

        /// <summary>行 row_（0 から 9）の項目番号</summary>
        public static string[] GetRowFieldNoC06900(int row_)
        {
            // 事業年度（自・至の元号付き日付 101+8r・105+8r、元号番号と年月日 8r+1～8r+8）と、行の金額
            // （BusinessEndCalculation、DissolutionLossCalculator と同じ番号）
            System.Collections.Generic.List<string> f = new System.Collections.Generic.List<string>();
            // For row 2 this gives C06900_T_1_1_117 and _121, then _17 to _24, then columns 2, 3,
            // 4, 9, 10 and 11 with suffix _3: sixteen fields.
            f.Add("C06900_T_1_1_" + (101 + 8 * row_));
            f.Add("C06900_T_1_1_" + (105 + 8 * row_));
            for (int i = 1; i <= 8; i++) f.Add("C06900_T_1_1_" + (8 * row_ + i));
            foreach (int c in new[] { 2, 3, 4, 9, 10, 11 }) f.Add("C06900_T_1_" + c + "_" + (row_ + 1));
            return f.ToArray();
        }

        /// <summary>項目番号の行（どの行でもなければ -1）</summary>
        public static int GetRowIndexC06900(string fieldNo_)
        {
            // Bounds 101 to 177 and parts 1 to 80 never overlap, so a field matches at most one
            // row.
            for (int r = 0; r < 10; r++)
                if (Array.IndexOf(GetRowFieldNoC06900(r), fieldNo_) >= 0) return r;
            return -1;
        }

        /// <summary>行を上下に入れ替えた後の、同じ欄の項目番号</summary>
        public static string GetMoveFieldNoC06900(string fieldNo_, bool isUp_)
        {
            int r = GetRowIndexC06900(fieldNo_);
            // The index of fieldNo_ in its own row picks the same column in the neighbouring row;
            // fieldNo_ must lie in a row with a neighbour that way.
            return GetRowFieldNoC06900(isUp_ ? r - 1 : r + 1)[Array.IndexOf(GetRowFieldNoC06900(r), fieldNo_)];
        }
    }
}
