/*
 * Form with ten repeating rows of fields; static helpers build each row's field numbers by
 * arithmetic, map a field number back to its row, and find the field at the same position in the
 * row above or below.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>受取報酬料金等内訳書</summary>
    public class Table_H07010 : FormMDIBase
    {
        public Table_H07010(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H07010;
            AddRowFields(10, GetRowFieldNoH07010, 2);
        }

        /// <summary>行の上下移動は、行の項目にカーソルがあるときだけ</summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            // GetRowIndexH07010 gives -1 when the active field is in no row; that index and 9, the
            // highest row index, go to FieldRowsEditState.
            return FieldRowsEditState(GetRowIndexH07010(GetActiveFldNo()), 9, true);
        }

        /// <summary>行 row_（0 から 9）の項目番号</summary>
        public static string[] GetRowFieldNoH07010(int row_)
        {
            // 事業年度（自・至の元号付き日付 201+2r・202+2r、元号番号と年月日 8r+1～8r+8）と、
            // 控除未済欠損金額・当期控除額・欄 9～11（CalculateH07010 と同じ番号）
            System.Collections.Generic.List<string> f = new System.Collections.Generic.List<string>();
            // Each row yields 15 numbers; row 1 gives T_1_1_203, T_1_1_204, T_1_1_9 to T_1_1_16,
            // then T_1_2_3, T_1_3_3, T_1_9_3, T_1_10_3 and T_1_11_3.
            f.Add("H07010_T_1_1_" + (201 + 2 * row_));
            f.Add("H07010_T_1_1_" + (202 + 2 * row_));
            for (int i = 1; i <= 8; i++) f.Add("H07010_T_1_1_" + (8 * row_ + i));
            foreach (int c in new[] { 2, 3, 9, 10, 11 }) f.Add("H07010_T_1_" + c + "_" + (1 + 2 * row_));
            return f.ToArray();
        }

        /// <summary>項目番号の行（どの行でもなければ -1）</summary>
        public static int GetRowIndexH07010(string fieldNo_)
        {
            // Linear search that rebuilds every row's list; the first row containing the number
            // wins.
            for (int r = 0; r < 10; r++)
                if (Array.IndexOf(GetRowFieldNoH07010(r), fieldNo_) >= 0) return r;
            return -1;
        }

        /// <summary>行を上下に入れ替えた後の、同じ欄の項目番号</summary>
        public static string GetMoveFieldNoH07010(string fieldNo_, bool isUp_)
        {
            int r = GetRowIndexH07010(fieldNo_);
            // Example: H07010_T_1_1_9 sits at index 2 of row 1, so moving up returns index 2 of
            // row 0, H07010_T_1_1_1.
            return GetRowFieldNoH07010(isUp_ ? r - 1 : r + 1)[Array.IndexOf(GetRowFieldNoH07010(r), fieldNo_)];
        }
    }
}
