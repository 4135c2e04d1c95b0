/*
 * Prints form H06170 from table H061701. One drawer for the main form is always added. A second
 * drawer for a continuation sheet is added only when the table holds more than three records. Both
 * drawers read the same rows sorted by VIEWIDX and decide, field by field, what to print in their
 * onJudgeJyoken handlers. The static _RowsCount and isBesshi are set by the PrintH06170
 * constructor and read later by both nested drawers, so each new PrintH06170 overwrites them for
 * every instance. With a continuation sheet, the main form shows one total in its third slot, and
 * the sheet lists those records with page subtotals and a grand total.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using G = Hand.Fendevio.Lambda.Print.DrawClass;

namespace Hand.Fendevio.Hojin37
{
    // [特別-P1] 別表十六(七）過去7年内に生じた繰越欠損金額の計算に関する明細書
    internal class PrintH06170 : PrintClass
    {
        /// <summary>
        /// Set once per constructor call. DrawH06170_1 reads it for its page count and for the
        /// upper VIEWIDX bound of a page subtotal.
        /// </summary>
        private static int _RowsCount;              // 繰越欠損金レコード件数
        /// <summary>
        /// Row slot on the main form that holds the total of the records from VIEWIDX 3 upward once
        /// a continuation sheet exists. It is also the lowest VIEWIDX summed on the continuation
        /// sheet.
        /// </summary>
        private static readonly int _rowFirstPage = 3;
        /// <summary>
        /// Number of detail rows per continuation page. MaxPageNo and each page's subtotal range
        /// are derived from it.
        /// </summary>
        private static readonly int _rowJiyoPage = 19;
        /// <summary>
        /// Read by both drawers' handlers at print time, so it reflects the most recent constructor
        /// call.
        /// </summary>
        private static bool isBesshi;	// 別紙有り→別紙１の印刷有でtrueへ

        public PrintH06170(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Reset first because the fields are static and would otherwise keep the previous
            // form's values when dm_ is null.
            _RowsCount = 0;
            isBesshi = false;

            // The main drawer is added before the count is taken. Its constructor reads neither
            // _RowsCount nor isBesshi, and its handler only reads isBesshi later, when printing.
            drawClasses.Add(new DrawH06170(id_, PrintHojin.PRINTDATADLL, dm_));

            if (dm_ != null)
            {
                _RowsCount = PrintUtility.RecordCount(dm_.T.Tables["H061701"], string.Empty);

                // Example: with 4 records, 4 > 3, so the continuation sheet is added. With 3
                // records everything fits on the main form and isBesshi stays false.
                if (_RowsCount > _rowFirstPage)
                {
                    drawClasses.Add(new DrawH06170_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_)); //別紙１
                    isBesshi = true;
                }
            }
        }

        private class DrawH06170 : HojinDrawClass
        {
            public DrawH06170(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // 別紙もマージするのに続行する場合、Recordsetはコンストラクタで作成すること！
                base.DataRows = new DataRow[1][];
                // Sorted by VIEWIDX, the same column that the total filters below select on.
                base.DataRows[0] = dm_.T.Tables["H061701"].Select(string.Empty, "VIEWIDX");

                onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            /// <summary>
            /// フィールド 個別印刷条件による文字出力判定
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string targetName;
                decimal SumValues;
                object SumTotal;

                // A field without a name is handled only through its 個別判定要素 in the else branch.
                if (outrec_.FieldName.ToString() != "")
                {
                    targetName = outrec_.FieldName.ToString();

                    switch (targetName)
                    {
                        case "H06170_T_1_3_9":
                            // Strips trailing '0' characters from the formatted text, e.g. "0.50"
                            // becomes "0.5".
                            outrec_.Text[0] = outrec_.Text[0].TrimEnd(new char[] { '0' });

                            break;
                        case "H06170_D_1_C2":   // 第１回(平成11年4月1日以降...
                        case "H06170_D_1_C3":   // 第２回(平成12年4月1日以降...
                        case "H06170_D_1_C4":   // 第３回(平成13年4月1日以降...
                        case "H06170_D_1_C5":   // 第４回(平成14年4月1日以降...
                        case "H06170_D_1_C6":   // 第５回(平成15年4月1日以降...
                        case "H06170_D_1_C7":   // 第６回(平成16年4月1日以降...
                            // Applies only with a continuation sheet. The test 3 > recno_ + 1
                            // keeps recno_ 0 and 1 and hides these columns from recno_ 2 onward,
                            // so that slot carries only the total.
                            if (isBesshi)
                            {
                                outrec_.IsPrint = _rowFirstPage > (recno_ + 1);
                            }
                            break;

                        case "H06170_D_1_C8":   // 控除未済欠損金額の合計額(1)＋(2)
                            if (isBesshi)
                            {
                                // At recno_ 2 the total of every record with VIEWIDX above 2 is
                                // printed. Example: records at VIEWIDX 3, 4 and 5 holding 100, -50
                                // and 20 give 70.
                                if (recno_ + 1 == _rowFirstPage)
                                {
                                    SumTotal = dm_.T.Tables["H061701"].Compute("Sum(C8)", "VIEWIDX > 2");
                                    // Compute returns DBNull when no row matches, and that is
                                    // treated as 0.
                                    SumValues =
                                        (SumTotal != DBNull.Value) ? (decimal)SumTotal : 0;

                                    // The sign goes to IsMinus and only the absolute value is
                                    // formatted, so -70 prints as 70 with IsMinus set.
                                    outrec_.IsMinus = SumValues < 0;
                                    outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(SumValues));
                                }
                            }
                            break;
                    }
                }
                else
                {
                    // Unnamed 次葉合計 items appear on the main form only when a continuation sheet
                    // exists.
                    if (outrec_.Jyoken.個別判定要素 == "次葉合計")
                    {
                        outrec_.IsPrint = isBesshi;
                    }
                }
            }
        }

        private class DrawH06170_1 : HojinDrawClass
        {
            /// <summary>
            /// Classifies the field being drawn: grand total on the last page, page subtotal, or
            /// ordinary detail.
            /// </summary>
            private enum PageRowKind
            {
                次葉合計,
                頁計,
                明細
            }

            /// <summary>
            /// Subtracted from recno_ so that positions on a continuation page are counted from
            /// zero at recno_ 2.
            /// </summary>
            private int _row1;

            public DrawH06170_1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                _row1 = _rowFirstPage - 1;
                base.DataRows = new DataRow[1][];
                base.DataRows[0] = dm_.T.Tables["H061701"].Select(string.Empty, "VIEWIDX");

                // Set only when the records overflow one continuation page (more than 21);
                // otherwise MaxPageNo keeps the base class value. Example: 30 records give (30 - 2
                // + 19) / 19 = 2 pages.
                if (_RowsCount > _row1 + _rowJiyoPage)
                {
                    base.MaxPageNo = (_RowsCount - _row1 + _rowJiyoPage) / _rowJiyoPage;
                }

                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                int startRow;
                object SumTotal;
                string filter;
                decimal SumValues;

                PageRowKind kei = PageRowKind.明細;
                // 次葉合計 items print the grand total on the last page and a page subtotal on every
                // earlier page.
                if (outrec_.Jyoken.個別判定要素 == "次葉合計")
                {
                    if (base.CurPageNo == base.MaxPageNo)
                    {
                        kei = PageRowKind.次葉合計; // 次葉合計の印刷
                    }
                    else
                    {
                        kei = PageRowKind.頁計; // 頁計の印刷
                        recno_ = (base.CurPageNo * _rowJiyoPage) + _row1;// 小計行のデータを表示する為、設定
                    }
                }
                else
                {
                    // Catches a detail row at the last position of a page, where (recno_ - 2) % 19
                    // is 18, e.g. recno_ 20 or 39. It becomes a page subtotal only on the last
                    // page of a sheet with more than one page.
                    if (((recno_ - _row1) % _rowJiyoPage == _rowJiyoPage - 1) && base.CurPageNo > 1 && base.CurPageNo == base.MaxPageNo)
                    {
                        kei = PageRowKind.頁計; // 頁計の印刷
                    }
                }

                if (kei != PageRowKind.明細)
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "H06170_D_1_C8":   // 控除未済欠損金額の合計額(1)＋(2)
                            if (kei == PageRowKind.次葉合計)
                            {
                                // Grand total: every record from VIEWIDX 3 onward, the same set
                                // that the main form totals in its third slot.
                                SumTotal = base.DataManager.T.Tables["H061701"].Compute("SUM(C8)", "VIEWIDX >= " + _rowFirstPage);
                            }
                            else
                            {
                                // Page 1 starts at VIEWIDX 3 and page 2 at 22. The end is capped
                                // at _RowsCount, so 30 records give VIEWIDX 22 to 30 on page 2.
                                startRow = ((base.CurPageNo - 1) * _rowJiyoPage) + _rowFirstPage;

                                filter = "VIEWIDX >= " + startRow + " AND " +
                                    "VIEWIDX <= " + Math.Min(_RowsCount, startRow + _rowJiyoPage - 1);

                                SumTotal = base.DataManager.T.Tables["H061701"].Compute("SUM(C8)", filter);
                            }

                            // DBNull from an empty selection becomes 0. The sign is kept in
                            // IsMinus and the absolute value is printed.
                            SumValues = SumTotal != DBNull.Value ? (decimal)SumTotal : 0;
                            outrec_.IsMinus = SumValues < 0;
                            outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(SumValues));
                            break;
                        // The unnamed label of a 次葉合計 item reads 小計 on every page but the last,
                        // where its own text is left unchanged.
                        case "":
                            if (outrec_.Jyoken.個別判定要素 == "次葉合計")
                            {
                                if (base.CurPageNo < base.MaxPageNo)
                                {
                                    outrec_.Text[0] = "小計";
                                }
                            }
                            break;
                        default:
                            // Every other named field on a total row is hidden.
                            outrec_.IsPrint = false;
                            break;
                    }
                }
                else
                {
                    // 頁計 items on detail rows print only on the last page of a continuation sheet
                    // with more than one page.
                    if (outrec_.Jyoken.個別判定要素 == "頁計")
                    {
                        outrec_.IsPrint = base.CurPageNo > 1 && base.CurPageNo == base.MaxPageNo;
                    }
                }
            }
        }
    }
}
