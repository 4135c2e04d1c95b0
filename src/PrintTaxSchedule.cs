/*
 * Prints a schedule whose detail rows come from the DataTable named by the id plus "1". The
 * constructor picks one of two layouts from the value of C07200_T_4_1_1 and queues a first-page
 * drawer, plus a continuation drawer when there are more rows than the ten that fit on the first
 * page. Every drawer shares one VIEWIDX-ordered row array and the same table. Each drawer steers
 * its output through handlers on two hooks, onJyokenZero and onJudgeJyoken, which receive a field
 * and a record number. In the first layout, the tenth first-page slot carries the total of the
 * overflow rows, and the paged drawer lists those rows thirty-five to a page with subtotals.
 */
using System;
using System.Linq;
using System.Data;
using Hand.Fendevio.Common;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Shared;
using Hand.Fendevio.Shared.Print;

namespace Hand.Fendevio.Hojin37
{
    class PrintTaxSchedule : PrintClass
    {
        public PrintTaxSchedule(string id, DataManager dm)
            : base(id, dm)
        {
            // Ten detail rows fit on the first page and thirty-five on each continuation page.
            // These two limits drive every page count and VIEWIDX window below.
            int mainMaxRows = 10;
            int subMaxRows = 35;
            string tableid = string.Format("{0}1", id);
            DataTable table = dm.T.Tables[tableid];

            DataRow[][] dataRows = new DataRow[1][];
            // The empty filter selects all rows, sorted by VIEWIDX, so a recno in any drawer
            // indexes this one shared array.
            dataRows[0] = table.Select("", "VIEWIDX");

            int rowsCount = PrintUtility.RecordCount(table, "");
            // With ten rows or fewer, no continuation drawer is added in either layout.
            bool existsNextPage = rowsCount > mainMaxRows;

            // A value of 0 selects the prefecture-style pair of drawers, and any other value
            // selects the by-office pair.
            if (dm["C07200_T_4_1_1"].I == 0)
            {
                DrawClasses.Add(new DrawSchedulePref(id, PrintHojin.PRINTDATADLL, dm, dataRows, existsNextPage, mainMaxRows, table, rowsCount));
                if (existsNextPage)
                {
                    DrawClasses.Add(new DrawSchedulePaged(string.Format("{0}_1", id), PrintHojin.PRINTDATADLL, dm, dataRows, rowsCount, mainMaxRows, subMaxRows, table));
                }
            }
            else
            {
                DrawClasses.Add(new DrawC07200ByOffice(id, PrintHojin.PRINTDATADLL, dm, dataRows, existsNextPage, table, rowsCount));
                if (existsNextPage)
                {
                    // This is ceiling division: 71 rows give (71+34)/35 = 3 pages, and 70 rows
                    // give 104/35 = 2.
                    int subMaxPages = (rowsCount + subMaxRows - 1) / subMaxRows;
                    DrawClasses.Add(new DrawScheduleSummary(string.Format("{0}_2", id), PrintHojin.PRINTDATADLL, dm, dataRows, subMaxPages));
                }
            }
        }        

        /// <summary>
        /// Holds the table, the overflow flag and the row count shared by both first-page drawers,
        /// and wires the hooks they have in common.
        /// </summary>
        private abstract class DrawScheduleBase : HojinDrawClass
        {
            protected readonly DataTable table;
            protected readonly bool existsNextPage;
            protected readonly int rowsCount;

            public DrawScheduleBase(string id, string printdll, DataManager dm, DataRow[][] rows, bool existsNextPage, DataTable table, int rowsCount)
                : base(id, printdll, dm)
            {
                DataRows = rows;
                this.table = table;
                this.existsNextPage = existsNextPage;
                this.rowsCount = rowsCount;
                // Zero is virtual, so this delegate calls the subclass override. Subclasses also
                // attach their own onJudgeJyoken handler after this one, and both handlers run.
                base.onJyokenZero += Zero;
                base.onJudgeJyoken += JyokenPrint;
            }

            protected virtual bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "C07200_T_2_4_2":
                    case "C07200_T_2_4_3":
                    case "C07200_T_2_4_4":
                    case "C07200_T_2_4_5":
                    case "C07200_T_2_4_6":
                    case "C07200_T_2_4_8":
                    case "C07200_T_2_4_12":
                    case "C07200_T_2_4_13":
                    case "C07200_T_2_4_14":
                    case "C07200_T_2_4_15":
                    case "C07200_T_2_4_16":
                    case "C07200_T_2_4_18":
                        // For any of the three listed area types, these table fields return false
                        // without looking at their C07200_T_2_2 counterpart.
                        string kisoType = dm["CKKISO_T_1_1_9"].S;
                        if (kisoType == "東京都特別区のみ" || kisoType == "都内分割法人" || kisoType == "東京都外のみ")
                            return false;

                        // Maps the last name segment to the matching C07200_T_2_2 field. For
                        // example, C07200_T_2_4_12 splits to index 4 = "12" and reads
                        // C07200_T_2_2_12, and the result is true when that field's C value is
                        // nonzero.
                        string[] fArray = fieldname.ToString().Split('_');
                        string fName = string.Format("C07200_T_2_2_{0}", fArray[4]);
                        return dm[fName].C != 0;
                }
                return false;
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                string fieldname = outrec.FieldName.ToString();
                if (fieldname == "CKYOTU_T_12_1_1")
                {
                    // Prints 有 when the flag is 0 and 無 for any other value.
                    outrec.Text[0] = dm[fieldname].I == 0 ? "有" : "無";
                }
            }
        }

        /// <summary>
        /// This is the first-page drawer of the first layout. When rows overflow, its last slot
        /// becomes a carry-over total of the rows that follow.
        /// </summary>
        private class DrawSchedulePref : DrawScheduleBase
        {
            private readonly int maxRows;

            public DrawSchedulePref(string id, string printdll, DataManager dm, DataRow[][] rows, bool existsNextPage, int maxRows, DataTable table, int rowsCount)
                : base(id, printdll, dm, rows, existsNextPage, table, rowsCount)
            {
                this.maxRows = maxRows;
                // This handler is attached after the base one, so the base still handles
                // CKYOTU_T_12_1_1.
                base.onJudgeJyoken += JyokenPrint;
            }

            protected override bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "C07200_D_1_C3":
                    case "C07200_D_1_C4":
                    case "C07200_D_1_C5":
                    case "C07200_D_1_C6":
                        // Detail amounts count only on rows whose C1 is non-empty; table-level
                        // fields fall through to the base rules.
                        return DataRows[0][recno]["C1"].ToString() != "";
                    default:
                        return base.Zero(fieldname, dm, recno);
                }
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                string fieldname = outrec.FieldName.ToString();
                switch (fieldname)
                {
                    case "C07200_D_1_C1":
                    case "C07200_D_1_C2":
                        // When rows overflow, only recno 0 to 8 print C1 and C2, because the tenth
                        // slot (recno 9) holds the carry-over total instead of a name.
                        if (existsNextPage)
                            outrec.IsPrint = recno + 1 < maxRows;
                        break;
                    case "C07200_D_1_C3":
                    case "C07200_D_1_C4":
                    case "C07200_D_1_C5":
                    case "C07200_D_1_C6":
                        if (existsNextPage && recno + 1 == maxRows)
                        {
                            // colName is the fourth name segment, so C07200_D_1_C5 gives C5. The
                            // filter sums every row with a VIEWIDX of 10 or more, that is, the
                            // rows the paged drawer lists.
                            string colName = fieldname.Split('_')[3];
                            object overSum = table.Compute(string.Format("Sum({0})", colName), string.Format("{0} <= VIEWIDX", maxRows));
                            // Compute returns DBNull when no row matches, which counts as 0. The
                            // cast expects a decimal column.
                            decimal sum = (overSum != DBNull.Value) ? (decimal)overSum : 0;
                            // A zero total is hidden. Otherwise the absolute value is formatted
                            // and IsMinus carries the sign.
                            if (sum == 0)
                            {
                                outrec.IsPrint = false;
                            }
                            else
                            {
                                outrec.IsMinus = sum < 0;
                                outrec.Text[0] = string.Format(outrec.OutFormat.FormatString, Math.Abs(sum));
                            }
                        }
                        break;
                    // Records with an empty field name are label items told apart by 個別判定要素: 別紙明細
                    // is never printed here, and 次葉合計 is printed only when rows overflow.
                    case "":
                        switch (outrec.Jyoken.個別判定要素)
                        {
                            case "別紙明細":
                                outrec.IsPrint = false;
                                break;
                            case "次葉合計":
                                outrec.IsPrint = existsNextPage;
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Lists the overflow rows thirty-five per page and prints a per-page subtotal, or the
        /// grand total of all overflow rows on the last page.
        /// </summary>
        private class DrawSchedulePaged : HojinDrawClass
        {
            private readonly int rowsCount;
            private readonly int maxRows;
            private readonly DataTable table;
            private readonly int startViewIndex;

            public DrawSchedulePaged(string id, string printdll, DataManager dm, DataRow[][] rows, int rowsCount, int mainMaxRows, int subMaxRows, DataTable table)
                : base(id, printdll, dm)
            {
                DataRows = rows;
                this.rowsCount = rowsCount;
                this.maxRows = subMaxRows;
                this.table = table;
                // Continuation windows start at VIEWIDX 10, the same bound the first page uses for
                // its carry-over sum.
                startViewIndex = mainMaxRows;
                // 50 rows give (40+35)/35 = 2 pages, and 79 rows give 104/35 = 2 before the
                // adjustment below.
                MaxPageNo = (rowsCount - mainMaxRows + subMaxRows) / subMaxRows;
                if (MaxPageNo > 1)
                {
                    // 79 rows give (79-10+1) % 35 = 0, so MaxPageNo becomes 3. With 44 rows
                    // MaxPageNo is 1, so no page is added even though 35 % 35 = 0.
                    if ((rowsCount - mainMaxRows + 1) % subMaxRows == 0)
                        MaxPageNo += 1;
                }
                base.onJyokenZero += Zero;
                base.onJudgeJyoken += JyokenPrint;
            }

            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "C07200_D_1_C3":
                    case "C07200_D_1_C4":
                    case "C07200_D_1_C5":
                    case "C07200_D_1_C6":
                        return DataRows[0][recno]["C1"].ToString() != "";
                    default:
                        return false;
                }
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                string fieldname = outrec.FieldName.ToString();

                // 次葉合計 items show a total for the page: the label reads 次葉合計 on the last page and
                // 小計 on every other page.
                if (outrec.Jyoken.個別判定要素 == "次葉合計")
                {                    
                    if (fieldname == "")
                    {
                        outrec.Text[0] = (CurPageNo == MaxPageNo) ? "次葉合計" : "小計";
                        return;
                    }

                    string filter;
                    // The last page totals every overflow row, not just the rows in its own
                    // window.
                    if (CurPageNo == MaxPageNo)
                    {
                        filter = string.Format("{0} <= VIEWIDX", startViewIndex);
                    }
                    else
                    {
                        // On page 2, startIdx = 10 + 35 = 45 and endIdx = 79.
                        int startIdx = startViewIndex + (CurPageNo - 1) * maxRows;
                        int endIdx = startIdx + maxRows - 1;
                        filter = string.Format("{0} <= VIEWIDX AND VIEWIDX <= {1}", startIdx, endIdx);
                    }

                    decimal sum = ComputeSum(fieldname, filter);
                    SetOutrecText(outrec, sum);
                }
                else
                {
                    // This is the slot position inside the current page. recno 9 on page 1 gives
                    // 0, and recno 44 on page 2 gives 44 + 1 - 10 - 35 = 0.
                    var viewidx = (recno + 1) - startViewIndex - (CurPageNo - 1) * maxRows;

                    switch (fieldname)
                    {
                        case "C07200_D_1_C3":
                        case "C07200_D_1_C4":
                        case "C07200_D_1_C5":
                        case "C07200_D_1_C6":
                            // On a last page that is not page 1, the final slot (viewidx 34) shows
                            // that page's subtotal instead of a row.
                            if (CurPageNo != 1 && CurPageNo == MaxPageNo && viewidx == maxRows - 1)
                            {
                                int startIdx = startViewIndex + (CurPageNo - 1) * maxRows;
                                // On page 2, startIdx 45 gives endIdx = min(rowsCount, 78), which
                                // covers the 34 slots before the subtotal slot.
                                int endIdx = Math.Min(rowsCount, startIdx + (maxRows - 2));
                                string filter = string.Format("{0} <= VIEWIDX AND VIEWIDX <= {1}", startIdx, endIdx);
                                decimal sum = ComputeSum(fieldname, filter);
                                SetOutrecText(outrec, sum);
                            }
                            break;
                        case "C07200_D_1_C0":
                            // ここでは最終ページでMaxRows(=35)のときは印刷しない。
                            outrec.IsPrint = (CurPageNo == 1 || CurPageNo < MaxPageNo || viewidx < maxRows - 1);
                            break;
                        case "":
                            // 個別判定要素が小計なら
                            // 最終ページの最後で印刷する
                            if (outrec.Jyoken.個別判定要素 == "小計")
                                outrec.IsPrint = (CurPageNo != 1 && CurPageNo == MaxPageNo);
                            break;
                    }
                }
            }

            /// <summary>
            /// Sums the column named by the fourth field-name segment over the rows matching the
            /// filter. It returns 0 when no row matches, and the cast expects a decimal column.
            /// </summary>
            private decimal ComputeSum(string fieldName, string filter)
            {
                string colName = fieldName.Split('_')[3];
                object sum = table.Compute(string.Format("Sum({0})", colName), filter);
                if (sum == DBNull.Value)
                    return 0;
                else
                    return (decimal)sum;
            }

            /// <summary>
            /// Hides a zero value. Otherwise it prints the absolute value in the field's format and
            /// flags negatives through IsMinus.
            /// </summary>
            private void SetOutrecText(OutRecClass outrec, decimal value)
            {
                if (value == 0)
                    outrec.IsPrint = false;
                else
                {
                    outrec.IsMinus = value < 0;
                    outrec.Text[0] = string.Format(outrec.OutFormat.FormatString, Math.Abs(value));
                }
            }
        }

        /// <summary>
        /// This is the first-page drawer of the by-office layout. When rows overflow, its detail
        /// rows are suppressed in favour of the 別紙明細 item.
        /// </summary>
        private class DrawC07200ByOffice : DrawScheduleBase
        {
            public DrawC07200ByOffice(string id, string printdll, DataManager dm, DataRow[][] rows, bool existsNextPage, DataTable table, int rowsCount)
                : base(id, printdll, dm, rows, existsNextPage, table, rowsCount)
            {
                base.onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// A row with a non-empty C1 counts for C3 without further checks when CKYOTU_T_12_1_1
            /// is nonzero. Otherwise it counts only when its C7 is 1.
            /// </summary>
            protected override bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "C07200_D_1_C3":
                        if (DataRows[0][recno]["C1"].ToString() != "")
                        {
                            if (dm["CKYOTU_T_12_1_1"].I == 0)
                            {
                                return (int)DataRows[0][recno]["C7"] == 1;
                            }
                            else
                            {
                                return true;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    case "C07200_D_1_C4":
                    case "C07200_D_1_C5":
                    case "C07200_D_1_C6":
                        if (DataRows[0][recno]["C1"].ToString() != "")
                            return (int)DataRows[0][recno]["C7"] == 1;
                        return false;
                    default:
                        return base.Zero(fieldname, dm, recno);
                }
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                string fieldname = outrec.FieldName.ToString();
                switch (fieldname)
                {
                    case "C07200_D_1_C1":
                    case "C07200_D_1_C2":
                    case "C07200_D_1_C3":
                    case "C07200_D_1_C4":
                    case "C07200_D_1_C5":
                    case "C07200_D_1_C6":
                        // All detail columns print only when every row fits on the first page.
                        outrec.IsPrint = !existsNextPage;
                        break;
                    case "":
                        switch (outrec.Jyoken.個別判定要素)
                        {
                            case "別紙明細":
                                // 別紙明細 prints exactly when the rows overflow, and this layout
                                // never prints 次葉合計.
                                outrec.IsPrint = existsNextPage;
                                break;
                            case "次葉合計":
                                outrec.IsPrint = false;
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// This is the continuation drawer of the by-office layout. Its page count covers all rows
        /// at thirty-five per page, and it uses the same C3 to C6 row rules as the first page.
        /// </summary>
        private class DrawScheduleSummary : HojinDrawClass
        {
            public DrawScheduleSummary(string id, string printdll, DataManager dm, DataRow[][] rows, int maxPages)
                : base(id, printdll, dm)
            {
                DataRows = rows;
                // The page count comes from the constructor's ceiling division over the full row
                // count.
                MaxPageNo = maxPages;
                base.onJyokenZero += Zero;
            }

            /// <summary>
            /// Uses the same row rules as DrawC07200ByOffice, but every other field returns false
            /// because this class has no table-level rules.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "C07200_D_1_C3":
                        if (DataRows[0][recno]["C1"].ToString() != "")
                        {
                            if (dm["CKYOTU_T_12_1_1"].I == 0)
                            {
                                return (int)DataRows[0][recno]["C7"] == 1;
                            }
                            else
                            {
                                return true;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    case "C07200_D_1_C4":
                    case "C07200_D_1_C5":
                    case "C07200_D_1_C6":
                        if (DataRows[0][recno]["C1"].ToString() != "")
                            return (int)DataRows[0][recno]["C7"] == 1;
                        return false;
                    default:
                        return false;
                }
            }
        }
    }
}
