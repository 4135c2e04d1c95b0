/*
 * Prints the H15000 table: a first sheet of _row1 rows, then continuation pages of _rowJiyo rows.
 * PrintH15000 counts the filled rows and always adds DrawH15000. It adds DrawH15000_1 only when
 * more rows hold data than the first sheet takes. Both draw classes load the same table in VIEWIDX
 * order and read the static row count that the outer constructor sets, so that count must be
 * stored before either class is built. Their JyokenPrint callbacks replace chosen lines with
 * column sums taken from the table through DataTable.Compute.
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
    /// H15000  消費税の推移表 
    /// </summary>
    class PrintH15000 : PrintClass
    {
        public PrintH15000(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Stored before the draw classes are built, because their constructors and callbacks
            // read it. Being static, it holds the count from the most recent construction.
            _RowsCount = PrintUtility.RecordCount(dm_.T.Tables[id_ + "1"], string.Empty);
            drawClasses.Add(new DrawH15000(id_, PrintHojin.PRINTDATADLL, dm_));
            // With 10 filled rows or fewer, no continuation sheet is drawn.
            if (dm_ != null && _RowsCount > _row1)
            {
                drawClasses.Add(new DrawH15000_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
            }
        }
        /// <summary>
        /// _row1 is the row count of the first sheet; _rowJiyo is the row count of each
        /// continuation page.
        /// </summary>
        private static int _row1 = 10;
        private static int _rowJiyo = 14;
        private static int _RowsCount;

        /// <summary>
        /// 雛形を印刷
        /// </summary>
        class DrawH15000 : HojinDrawClass
        {
            public DrawH15000(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + "1"].Select(string.Empty, "VIEWIDX");
                onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// Acts only on the tenth line (recno_ 9), and only when a continuation sheet exists;
            /// that line becomes the carried-over total.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // 印刷できるレコード数
                if (recno_ + 1 == _row1 && _RowsCount > _row1)
                {
                    // 要素３ is the column number. Column 1 gets the label, text items get a sum, and
                    // any other item on the line is hidden.
                    int colno = int.Parse(outrec_.FieldName.要素３);
                    if (colno == 1)
                    {
                        // 「次葉へ」
                        outrec_.Text[0] = "　　 次葉合計";
                        return;
                    }
                    else if (outrec_.Code == DrawCode.Text)
                    {
                        // 計算式
                        string formula = string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
                        // 列の合計
                        object kei = dm_.T.Tables[outrec_.FieldName.タグ名 + outrec_.FieldName.要素１].
                            Compute(formula, string.Format("VIEWIDX >= {0}", _row1));
                        // The sum covers every row whose VIEWIDX is 10 or more, in the table named
                        // by タグ名 plus 要素１. With no such row, Compute yields DBNull, which is read
                        // as zero.
                        decimal key = (kei != DBNull.Value) ? (decimal)kei : decimal.Zero;
                        // A negative sum is flagged through IsMinus and printed as its absolute
                        // value, so -1500 prints as 1500 with the minus flag set.
                        outrec_.IsMinus = (key < decimal.Zero);
                        outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(key));
                        // Column 3 prints even when the sum is zero; every other column is hidden
                        // on zero.
                        if (colno != 3)
                        {
                            outrec_.IsPrint = (key != decimal.Zero);
                        }
                    }
                    else
                    {
                        outrec_.IsPrint = false;
                    }
                }
            }
        }

        /// <summary>
        /// 次葉を印刷
        /// </summary>
        class DrawH15000_1 : HojinDrawClass
        {
            /// <summary>
            /// The order matters, because JyokenPrint tests (int)kei == 0 to mean 次葉合計.
            /// </summary>
            enum SubtotalKind { 次葉合計, 小計, 明細 }
            public DrawH15000_1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // The page count is set only beyond 9 + 14 = 23 rows; for example, 30 rows give
                // (30 - 9 + 14) / 14 = 2 pages. At or below 23 rows, MaxPageNo is not set here.
                if (_RowsCount > _row1 - 1 + _rowJiyo)
                {
                    MaxPageNo = (_RowsCount - (_row1 - 1) + _rowJiyo) / _rowJiyo;
                }
                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + "1"].Select(string.Empty, "VIEWIDX");
                onJudgeJyoken += JyokenPrint;
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                SubtotalKind kei = SubtotalKind.明細;
                // A "計" line shows the sum over all continuation rows on the last page and a page
                // subtotal on earlier pages; its text is cleared first.
                if (outrec_.Jyoken.個別判定要素 == "計")
                {
                    if (CurPageNo == MaxPageNo)
                    {
                        kei = SubtotalKind.次葉合計;
                        outrec_.Text[0] = string.Empty;
                    }
                    else
                    {
                        kei = SubtotalKind.小計;
                        // Moves recno_ to the last row index of the current page, so that the
                        // subtotal range below covers this page's rows; page 1 gives 1 × 14 + 9 =
                        // 23.
                        recno_ = (CurPageNo) * _rowJiyo + _row1 - 1;
                        outrec_.Text[0] = string.Empty;
                    }
                }
                else if ((recno_ - (_row1 - 1)) % _rowJiyo == _rowJiyo - 1 && CurPageNo > 1 && CurPageNo == MaxPageNo)
                {
                    // On a last page that is not page 1, the detail line where (recno_ - 9) % 14
                    // is 13 becomes a subtotal; recno_ 36 qualifies, since 27 % 14 = 13.
                    kei = SubtotalKind.小計;
                    outrec_.Text[0] = "　　 ";
                }

                if (kei != SubtotalKind.明細)
                {
                    int colno = int.Parse(outrec_.FieldName.要素３);
                    if (colno == 1)
                    {
                        // The label is appended to the text set above, which is either empty or a
                        // leading space.
                        outrec_.Text[0] += ((int)kei == 0) ? "次葉合計" : "小　　計";
                        return;
                    }
                    else if (outrec_.Code == DrawCode.Text)
                    {
                        // The table name is built from タグ名 and 要素１, as in DrawH15000.
                        string year = string.Format("{0}{1}", outrec_.FieldName.タグ名, outrec_.FieldName.要素１);
                        // 計算式
                        string formula = string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
                        // 列の合計または小計
                        object kei_sei = ((int)kei == 0) ?
                            dm_.T.Tables[year].Compute(formula, string.Format("VIEWIDX >= {0}", _row1)) :
                            dm_.T.Tables[year].Compute(formula,
                                string.Format("(VIEWIDX >= {0})and(VIEWIDX <= {1})",
                                    recno_ - (recno_ - _row1) % _rowJiyo, recno_));
                        // A subtotal runs from recno_ - (recno_ - 10) % 14 up to recno_, so recno_
                        // 23 sums rows 10 to 23 and recno_ 36 sums rows 24 to 36. A DBNull result
                        // is read as zero.
                        decimal key = (kei_sei != DBNull.Value) ? (decimal)kei_sei : decimal.Zero;
                        outrec_.IsMinus = (key < decimal.Zero);
                        outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(key));
                        // As on the first sheet, column 3 prints even when the sum is zero.
                        if (colno != 3)
                        {
                            outrec_.IsPrint = (key != decimal.Zero);
                        }
                    }
                    else
                    {
                        outrec_.IsPrint = false;
                    }
                }
            }
        }
    }
}
