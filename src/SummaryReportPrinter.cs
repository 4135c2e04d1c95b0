/*
 * Builds the print layout for one table of detail rows: the table named by the id plus "1", read
 * in VIEWIDX order. The row count is checked against a 20-row main page, and the value of
 * C07100_T_3_1_1 picks one of two layouts. In the standard layout, the main page shows the first
 * rows plus a carried-over total, and a continuation sheet pages the rest in 29-row pages with
 * subtotals. In the office layout, the main page prints details only when they fit, and an
 * overflow sheet prints every row instead. Each draw class hooks its own handlers into
 * onJyokenZero and onJudgeJyoken, and the shared DataRow array is indexed by recno.
 */
using System;
using System.Data;
using System.Drawing.Printing;

using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda.InputForm;
using Hand.Fendevio.Lambda.DataRules;
using Hand.Fendevio.Lambda;
using static Hand.Fendevio.Lambda.Print.DrawClass;
using Hand.Fendevio.Shared37;
using Infragistics.Win.UltraWinEditors;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Only the constructor is shown here; it decides which draw classes go into DrawClasses and
    /// passes them the same sorted rows and table.
    /// </summary>
    class SummaryReportPrinter : PrintClass
    {
        public SummaryReportPrinter(string id, DataManager dm)
            :base (id, dm)
        {
            const int mainMaxRows = 20; //一般形式(別紙があるもの)は「20行」
            const int subMaxRows = 29; //一般形式の別紙着目は「29行」
            // The detail table name is the id with "1" appended, so an id of "C07100" reads table
            // "C07100" + "1".
            string tableName1 = string.Format("{0}1", id);
            DataTable table1 = dm.T.Tables[tableName1];

            DataRow[][] rows1 = new DataRow[1][];
            // A single row set is wrapped in the jagged array the draw classes expect; every
            // handler below reads DataRows[0][recno].
            rows1[0] = table1.Select("", "VIEWIDX");

            // The count comes from PrintUtility.RecordCount with an empty filter, not from the
            // Select result, and it drives both the overflow test and the page counts.
            int rowCount1 = PrintUtility.RecordCount(table1, "");
            // Overflow starts above mainMaxRows, so 20 rows fit on the main page and 21 need a
            // second sheet.
            bool exists = (rowCount1 > mainMaxRows);

            // A value of 0 selects the standard layout; any other value selects the office layout.
            if (dm["C07100_T_3_1_1"].I == 0) //標準形式
            {
                DrawClasses.Add(new DrawByPrefecture(id, PrintHojin.PRINTDATADLL, dm, rows1, exists, mainMaxRows, table1, rowCount1));
                if (exists)
                {
                    // The continuation sheet uses id + "_1", and mainMaxRows is passed so its page
                    // ranges start at VIEWIDX 20.
                    DrawClasses.Add(new DrawSubPage(id + "_1", PrintHojin.PRINTDATADLL, dm, rows1, rowCount1, mainMaxRows, subMaxRows, table1));
                }
            }
            else //事務所指定形式
            {
                DrawClasses.Add(new DrawC07100ByOffice(id, PrintHojin.PRINTDATADLL, dm, rows1, exists, table1, rowCount1));

                if (exists)
                {
                    // Ceiling division over all rows, not only the overflow: 30 rows gives (30 +
                    // 28) / 29 = 2 pages, and 58 rows gives 86 / 29 = 2.
                    int maxPages = (rowCount1 + subMaxRows - 1) / subMaxRows;
                    DrawClasses.Add(new DrawOverflowPage(id + "_2", PrintHojin.PRINTDATADLL, dm, rows1, maxPages));
                }
            }
        }

        /// <summary>
        /// Holds the state shared by the two main-page classes and registers the handlers that both
        /// of them use.
        /// </summary>
        abstract class DrawPageBase : HojinDrawClass
        {
            protected readonly DataTable table;
            protected readonly bool existsNextPage;
            protected readonly int rowsCount;

            public DrawPageBase(string id, string printdll, DataManager dm
                , DataRow[][] rows
                , bool existsNextPage
                , DataTable table, int rowsCount)
                :base(id, printdll, dm)
            {
                this.DataRows = rows;
                this.table = table;
                this.existsNextPage = existsNextPage;
                this.rowsCount = rowsCount;

                // The base handlers are hooked here, so a subclass that adds its own onJudgeJyoken
                // handler ends up with both attached.
                this.onJyokenZero += Zero;
                this.onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// Default for fields that a subclass does not handle; the overrides fall back to it.
            /// </summary>
            protected virtual bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                return false;
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                string name = outrec.FieldName.ToString();

                switch (name)
                {
                    case "CKYOTU_T_12_1_1":
                        // The field prints "有" when its value is 0 and "無" for any other value.
                        outrec.Text[0] = dm[name].I == 0 ? "有" : "無";
                        break;
                }
            }
        }

        /// <summary>
        /// Standard-layout main page; when rows overflow, row 20 is replaced by column totals of
        /// the rows moved to the continuation sheet.
        /// </summary>
        class DrawByPrefecture : DrawPageBase
        {
            private readonly int maxRows;

            public DrawByPrefecture(string id, string printdll, DataManager dm
                    , DataRow[][] rows
                    , bool existsNextPage
                    , int maxRows
                    , DataTable table, int rowsCount)
                :base(id, printdll, dm, rows, existsNextPage, table, rowsCount)
            {
                this.maxRows = maxRows;

                // This handler is added after the one from DrawPageBase, so both run for each
                // field.
                this.onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// For the amount columns C3 to C6, the result depends only on whether the row's C1
            /// text is empty: non-empty gives true, empty gives false.
            /// </summary>
            protected override bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                string name = fieldname.ToString();
                switch (name)
                {
                    case "C07100_D_1_C3":
                    case "C07100_D_1_C4":
                    case "C07100_D_1_C5":
                    case "C07100_D_1_C6":
                        //摘要が空白の場合、ゼロと判断させる
                        return (DataRows[0][recno]["C1"].ToString() != "");
                    // Other fields fall back to the DrawPageBase default.
                    default:
                        return base.Zero(fieldname, dm, recno);
                }
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                string name = outrec.FieldName.ToString();

                switch (name)
                {
                    case "C07100_D_1_C1":
                    case "C07100_D_1_C2":
                        if (existsNextPage)
                        {
                            // With overflow and maxRows 20, recno 0 to 18 keep their text, and
                            // recno 19 (the 20th line) is left free for the carried-over total.
                            outrec.IsPrint = (recno + 1) < maxRows;
                        }
                        break;
                    case "C07100_D_1_C3":
                    case "C07100_D_1_C4":
                    case "C07100_D_1_C5":
                    case "C07100_D_1_C6":
                        // Applies only on the last main-page line, recno 19, and only when rows
                        // overflow.
                        if (existsNextPage && (recno + 1) == maxRows)
                        {
                            // The column is the fourth underscore-separated part of the field
                            // name, so "C07100_D_1_C4" sums column "C4".
                            string[] split = name.Split('_');
                            string column = split[3];

                            // Sums the column over every row with VIEWIDX of 20 or more; Compute
                            // returns DBNull when no row matches, and that case becomes 0.
                            object value = table.Compute(string.Format("Sum({0})", column)
                                                        , string.Format("{0} <= VIEWIDX"
                                                                        , maxRows));
                            decimal jkgaku = (value != DBNull.Value) ? (decimal)value : 0m;

                            // A zero total is suppressed instead of being printed as 0.
                            if (jkgaku == 0m)
                            {
                                outrec.IsPrint = false;
                                return;
                            }

                            // The sign goes to IsMinus and the text gets the absolute value, so
                            // -1500 prints as 1500 with the minus flag set.
                            outrec.IsMinus = (jkgaku < 0m);
                            outrec.Text[0] = string.Format(outrec.OutFormat.FormatString
                                                                      , Math.Abs(jkgaku));
                        }
                        break;
                    // Unnamed layout items are told apart by their individual judgement element.
                    case "":
                        switch(outrec.Jyoken.個別判定要素)
                        {
                            // The separate-sheet detail marker is never printed on the standard
                            // main page.
                            case "別紙明細":
                                outrec.IsPrint = false;
                                break;
                            // The next-sheet total label appears only when rows overflow.
                            case "次葉合計":
                                outrec.IsPrint = existsNextPage;
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Continuation sheet for the standard layout; it pages the rows after the first 20 in
        /// blocks of maxRows (29) and prints a subtotal or grand total per page.
        /// </summary>
        class DrawSubPage : HojinDrawClass
        {
            private readonly int rowsCount;
            private readonly int maxRows;
            private readonly DataTable table;
            /// <summary>
            /// First VIEWIDX that belongs on this sheet; it equals mainMaxRows.
            /// </summary>
            private readonly int startViewIndex;

            public DrawSubPage(string id, string printdll, DataManager dm
                                , DataRow[][] rows, int rowsCount
                                , int mainMaxRows, int subMaxRows
                                , DataTable table)
                :base(id, printdll, dm)
            {
                this.DataRows = rows;
                this.rowsCount = rowsCount;
                this.maxRows = subMaxRows;
                this.table = table;
                this.startViewIndex = mainMaxRows;

                // Page count from the overflow rows: 21 rows gives (1 + 29) / 29 = 1, 48 rows
                // gives 57 / 29 = 1, and 49 rows gives 58 / 29 = 2.
                base.MaxPageNo = (rowsCount - mainMaxRows + subMaxRows) / subMaxRows;
                // Adds a page when there is more than one page and rowsCount - 19 is a multiple of
                // 29; for 77 rows, (57 + 29) / 29 = 2, then 58 % 29 == 0 makes it 3.
                if (base.MaxPageNo > 1 && (rowsCount - mainMaxRows + 1) % subMaxRows == 0) 
                    base.MaxPageNo++;

                this.onJyokenZero += Zero;
                this.onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// Same C1-emptiness test as the standard main page, but other fields return false
            /// directly.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                string name = fieldname.ToString();
                switch (name)
                {
                    case "C07100_D_1_C3":
                    case "C07100_D_1_C4":
                    case "C07100_D_1_C5":
                    case "C07100_D_1_C6":
                        return (DataRows[0][recno]["C1"].ToString() != "");
                    default:
                        return false;
                }
            }

            /// <summary>
            /// Totals rows are handled first and return early; all other fields use lineno, the
            /// line position within the current page.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                string name = outrec.FieldName.ToString();

                //合計欄だけ特別対応
                if (outrec.Jyoken.個別判定要素 == "次葉合計")
                {
                    // The unnamed totals item is the label; its text switches between the final
                    // wording and the page subtotal wording.
                    if (name == "")
                    {
                        // On the last page the label reads "次葉合計"; on earlier pages it reads "小計".
                        outrec.Text[0] = (base.CurPageNo == base.MaxPageNo) ? "次葉合計" : "小計";
                        return;
                    }

                    string where;
                    //最終ページなら最後のデータまで、そうでないなら1ページ分の範囲を指定
                    if (base.CurPageNo == base.MaxPageNo)
                    {
                        where = string.Format("{0} <= VIEWIDX", startViewIndex);
                    }
                    else
                    {
                        // Page 1 covers VIEWIDX 20 to 48 and page 2 covers 49 to 77, each range
                        // being maxRows wide.
                        int from = startViewIndex + (base.CurPageNo - 1) * maxRows;
                        int to = from + (maxRows - 1);
                        where = string.Format("{0} <= VIEWIDX AND VIEWIDX <= {1}", from, to);
                    }

                    // On the last page the sum runs from VIEWIDX 20 to the end, so it is a total
                    // of all overflow rows rather than a page subtotal.
                    decimal value = ComputeSum(name, where);
                    SetOutrecText(outrec, value);
                    return;
                }

                // For page 1, recno 20 gives lineno 1; for page 2, recno 49 gives lineno 1.
                int lineno = recno +1 - startViewIndex - (CurPageNo - 1) * maxRows;
                switch(name)
                {
                    case "C07100_D_1_C0":
                        // Column C0 is hidden only on a last page other than page 1, from lineno
                        // 28 onward.
                        outrec.IsPrint = (CurPageNo == 1 || CurPageNo < MaxPageNo
                                                || lineno < maxRows - 1);
                        break;

                    case "C07100_D_1_C3":
                    case "C07100_D_1_C4":
                    case "C07100_D_1_C5":
                    case "C07100_D_1_C6":
                        if (CurPageNo != 1 && CurPageNo == MaxPageNo && lineno == maxRows - 1)
                        {
                            // For page 2, the range starts at 20 + 29 = 49, and the end is capped
                            // at rowsCount and at from + 27, so it is 76 at most.
                            int from = startViewIndex + (CurPageNo - 1) * maxRows;
                            //100行近くから２行ずつ３行印刷のセットならば最終行がオーバーフローになることがある
                            int to = Math.Min(rowsCount, from + (maxRows - 2));
                            // This range covers only the current page, while the totals row above
                            // sums every overflow row.
                            string where = string.Format("{0} <= VIEWIDX AND VIEWIDX <= {1}", from, to);

                            decimal value = ComputeSum(name, where);
                            SetOutrecText(outrec, value);
                        }
                        break;

                    case "":
                        // The subtotal caption follows the same condition as the line-28 subtotal
                        // amounts above.
                        if (outrec.Jyoken.個別判定要素 == "小計")
                        {
                            outrec.IsPrint = (CurPageNo != 1 && CurPageNo == MaxPageNo);
                        }
                        break;
                }
            }

            /// <summary>
            /// Shared by both totals paths; the column comes from the fourth part of the field
            /// name, and a filter that matches no rows yields 0.
            /// </summary>
            private decimal ComputeSum(string fieldName, string filter)
            {
                string[] split = fieldName.Split('_');
                string column = split[3];

                object value = table.Compute(string.Format("Sum({0})", column), filter);
                if (value == DBNull.Value) return 0m;

                return (decimal)value;
            }

            /// <summary>
            /// A zero value hides the field; otherwise the sign goes to IsMinus and the absolute
            /// value is formatted with the field's format string.
            /// </summary>
            private void SetOutrecText(OutRecClass outrec, decimal value)
            {
                if (value == 0m)
                {
                    outrec.IsPrint = false;
                    return;
                }
                outrec.IsMinus = (value < 0m);

                outrec.Text[0] = string.Format(outrec.OutFormat.FormatString
                                               , Math.Abs(value));
            }
        }
        
        /// <summary>
        /// Office-layout main page; detail columns print only when every row fits, and otherwise a
        /// separate-sheet notice is shown.
        /// </summary>
        class DrawC07100ByOffice : DrawPageBase
        {
            public DrawC07100ByOffice(string id, string printdll, DataManager dm
                    , DataRow[][] rows
                    , bool existsNextPage
                    , DataTable table, int rowsCount)
                :base(id, printdll, dm, rows, existsNextPage, table, rowsCount)
            {
                this.onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// For C4 to C6, the result is the test C7 == 1 when C1 has text, and false when C1 is
            /// empty.
            /// </summary>
            protected override bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                string name = fieldname.ToString();
                switch (name)
                {
                    // C3 also depends on CKYOTU_T_12_1_1: with C1 set and that value 0, the result
                    // is C7 == 1; with C1 set and any other value, the result is true.
                    case "C07100_D_1_C3":
                        //文字列判定か区分判定か
                        if (this.DataRows[0][recno]["C1"].ToString() != "")
                        {
                            if (dm["CKYOTU_T_12_1_1"].I == 0)
                            {
                                return ((int)this.DataRows[0][recno]["C7"] == 1);
                            }
                        }
                        else
                        {
                            return false;
                        }
                        return true;
                    case "C07100_D_1_C4":
                    case "C07100_D_1_C5":
                    case "C07100_D_1_C6":
                        if (this.DataRows[0][recno]["C1"].ToString() != "")
                        {
                            return ((int)this.DataRows[0][recno]["C7"] == 1);
                        }
                        else
                        {
                            return false;
                        }
                    default:
                        return base.Zero(fieldname, dm, recno);
                }
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                string name = outrec.FieldName.ToString();

                switch (name)
                {
                    case "C07100_D_1_C1":
                    case "C07100_D_1_C2":
                    case "C07100_D_1_C3":
                    case "C07100_D_1_C4":
                    case "C07100_D_1_C5":
                    case "C07100_D_1_C6":
                        // Every detail column is blanked once rows overflow, because the overflow
                        // sheet prints the rows instead.
                        outrec.IsPrint = !existsNextPage;
                        break;
                    case "":
                        switch (outrec.Jyoken.個別判定要素)
                        {
                            case "別紙明細":
                                // The separate-sheet marker appears only when rows overflow.
                                outrec.IsPrint = existsNextPage;
                                break;
                            case "次葉合計":
                                // The next-sheet total is never printed in the office layout.
                                outrec.IsPrint = false;
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Overflow sheet for the office layout; it prints every row over the page count computed
        /// by the caller and adds no field handler of its own.
        /// </summary>
        class DrawOverflowPage : HojinDrawClass
        {
            public DrawOverflowPage(string id, string printdll, DataManager dm
                        , DataRow[][] rows, int maxPages)
                :base(id, printdll, dm)
            {
                this.DataRows = rows;
                base.MaxPageNo = maxPages;
                onJyokenZero += Zero;
            }

            /// <summary>
            /// Uses the same C1, C7 and CKYOTU_T_12_1_1 tests as DrawC07100ByOffice, but any other
            /// field returns false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                string name = fieldname.ToString();
                switch (name)
                {
                    case "C07100_D_1_C3":
                        //文字列判定か区分判定か
                        if (this.DataRows[0][recno]["C1"].ToString() != "")
                        {
                            if (dm["CKYOTU_T_12_1_1"].I == 0)
                            {
                                return ((int)this.DataRows[0][recno]["C7"] == 1);
                            }
                        }
                        else
                        {
                            return false;
                        }
                        return true;
                    case "C07100_D_1_C4":
                    case "C07100_D_1_C5":
                    case "C07100_D_1_C6":
                        if (this.DataRows[0][recno]["C1"].ToString() != "")
                        {
                            return ((int)this.DataRows[0][recno]["C7"] == 1);
                        }
                        else
                        {
                            return false;
                        }
                    default:
                        return false;
                }
            }
        }
    }
}
