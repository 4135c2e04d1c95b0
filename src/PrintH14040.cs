/*
 * Prints the H14040 sheet from one data table, named by the first six characters of the id plus
 * "1". PrintH14040 adds a single DrawH14040. Its constructor counts the rows up to the last filled
 * one, sets the page count at four rows per page, loads the rows in VIEWIDX order and hooks two
 * callbacks. Zero decides three rate fields by a neighbouring amount column, and JyokenPrint holds
 * total lines back until the last page.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Drawing;
//using Hand.Control;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 用紙ID：H14040 主要取引金融機関の状況に関する明細書
    /// </summary>
    class PrintH14040 : PrintClass
    {
        public PrintH14040(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawH14040(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        /// <summary>
        /// Detail rows per page, used by the page count in the DrawH14040 constructor.
        /// </summary>
        private static int _row1 = 4;

        class DrawH14040 : HojinDrawClass
        {
            public DrawH14040(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Counts only up to the last row that holds data, so empty trailing rows add no
                // pages.
                int count = RecordCount(dm_.T.Tables[id_.Substring(0, 6) + "1"], string.Empty);

                // Rounds up, so 9 rows give (9 + 3) / 4 = 3 pages; with no filled row, MaxPageNo
                // is not set here.
                if (dm_ != null && count > 0)
                {
                    // 総ページ数
                    MaxPageNo = ((count + (_row1 - 1)) / _row1);
                }

                DataRows = new DataRow[1][];
                // Zero reads this array at index 要素１ minus one, so this one set serves fields
                // whose 要素１ is 1.
                DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + "1"].Select(string.Empty, "VIEWIDX");
                this.onJyokenZero += Zero;
                this.onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// 印刷する/しないを決めるメソッドです。
            /// </summary>
            /// <param name="fieldname_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            /// <returns></returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                int fieldno;
                // A 要素１ of "1" maps to index 0, and a non-numeric 要素１ also falls back to 0.
                fieldno = int.TryParse(fieldname_.要素１, out fieldno) ? fieldno - 1 : 0;
                // Each rate field is tied to an amount column (C12 to C10, C19 to C18, C22 to C21)
                // and returns true only when that amount is not zero; every other field returns
                // false.
                switch (fieldname_.ToString())
                {
                    case "H14040_D_1_C12":  // ⑫借入金利率
                        return (decimal)DataRows[fieldno][recno_]["C10"] != decimal.Zero;
                    case "H14040_D_1_C19":  // ⑲借入金利率
                        return (decimal)DataRows[fieldno][recno_]["C18"] != decimal.Zero;
                    case "H14040_D_1_C22":  // ㉒借入金利率
                        return (decimal)DataRows[fieldno][recno_]["C21"] != decimal.Zero;
                    default:
                        break;
                }
                return false;
            }

            /// <summary>
            /// 印刷条件による印刷判定です。
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // A "計" line is suppressed on every page but the last, so the total appears once,
                // at the end.
                if (outrec_.Jyoken.個別判定要素 == "計" && CurPageNo != MaxPageNo)
                {
                    outrec_.IsPrint = false;
                }
            }

            /// <summary>
            /// Returns the 1-based position, in VIEWIDX order, of the last row that carries any
            /// value, or 0 when no row does; 10 rows with only the first 3 filled give 3.
            /// </summary>
            public static int RecordCount(DataTable dataTable_, string filter_)
            {
                DataRow[] dataRows = dataTable_.Select(filter_, "VIEWIDX");
                // 下のセルから上に向かって検索
                for (int r = dataRows.Length; r > 0; r--)
                {
                    // b starts false for each row, and a true result returns at once, so a true
                    // value never carries into the next row.
                    bool b = false;
                    foreach (DataColumn column in dataTable_.Columns)
                    {
                        // Only columns whose name begins with C are tested, and C7 and C26 are
                        // ignored even when filled.
                        if (column.ColumnName[0] == 'C' && column.ColumnName != "C7" && column.ColumnName != "C26")
                        {
                            // Integer, decimal, string and byte columns are tested; a column of
                            // any other type leaves b unchanged and cannot mark the row as filled.
                            if (column.DataType.Equals(typeof(short)) ||
                                column.DataType.Equals(typeof(int)) ||
                                column.DataType.Equals(typeof(long)))
                            {
                                b = !(dataRows[r - 1][column.ColumnName].Equals(0));
                            }
                            else if (column.DataType.Equals(typeof(decimal)))
                            {
                                b = !(dataRows[r - 1][column.ColumnName].Equals(decimal.Zero));
                            }
                            else if (column.DataType.Equals(typeof(string)))
                            {
                                // A string column counts as filled when its text is not empty.
                                b = !(string.IsNullOrEmpty(dataRows[r - 1][column.ColumnName].ToString()));
                            }
                            else if (column.DataType.Equals(typeof(byte)))
                            {
                                b = !(dataRows[r - 1][column.ColumnName].Equals((byte)0));
                            }

                            if (b)
                            {
                                // データレコードが見つかった時点でループ終了
                                return r;
                            }
                        }
                    }
                }
                return 0;
            }
        }
    }
}
