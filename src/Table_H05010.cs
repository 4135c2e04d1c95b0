/*
 * Maps 21 fixed rows to four field numbers each and registers them, so the base form can move,
 * insert, delete and copy rows. Row editing is enabled only while the cursor is in one of those
 * fields. The static helpers convert between row indexes and field numbers in both directions.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>受取利息配当金等の内訳書</summary>
    public class Table_H05010 : FormMDIBase
    {
        public Table_H05010(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_H05010;
            AddRowFields(21, GetRowFieldNoH05010, 1);
        }

        /// <summary>行の上下移動・挿入・削除・コピー・貼付けは、行の項目にカーソルがあるときだけ</summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            // 20 is the last row index; a cursor outside the rows gives -1.
            return FieldRowsEditState(GetRowIndexH05010(GetActiveFldNo()), 20, false);
        }

        /// <summary>行 row_（0 から 20）の項目番号</summary>
        public static string[] GetRowFieldNoH05010(int row_)
        {
            // 資本金等の額の計算: 区分（欄1）と金額（欄2～4）。金額の項目 5 は差引合計額なので行に入らない
            // （区分 1 は金額 3、区分 2 は 4、区分 3 から先は 6 から先と組む: ConvertChukan、PrintH05010 と同じ）
            int n = row_ < 2 ? row_ + 3 : row_ + 4;
            // Worked example: row 0 gives T_3_1_1 and amount number 3, row 1 gives number 4, row 2
            // gives T_3_1_3 and number 6, and row 20 gives number 24.
            return new string[] { "H05010_T_3_1_" + (row_ + 1), "H05010_T_3_2_" + n, "H05010_T_3_3_" + n, "H05010_T_3_4_" + n };
        }

        /// <summary>項目番号の行（どの行でもなければ -1）</summary>
        public static int GetRowIndexH05010(string fieldNo_)
        {
            // Checks all 21 rows one by one; a field that is in no row gives -1.
            for (int r = 0; r < 21; r++)
                if (Array.IndexOf(GetRowFieldNoH05010(r), fieldNo_) >= 0) return r;
            return -1;
        }

        /// <summary>行を上下に入れ替えた後の、同じ欄の項目番号</summary>
        public static string GetMoveFieldNoH05010(string fieldNo_, bool isUp_)
        {
            int r = GetRowIndexH05010(fieldNo_);
            // Keeps the same column position; e.g. H05010_T_3_2_4 is row 1, column 1, and moving
            // it up gives row 0, column 1, which is H05010_T_3_2_3.
            return GetRowFieldNoH05010(isUp_ ? r - 1 : r + 1)[Array.IndexOf(GetRowFieldNoH05010(r), fieldNo_)];
        }

        /// <summary>行コピーで写した値</summary>
        public string[] COPY_ROW { get; set; }
    }
}
