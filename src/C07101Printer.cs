/*
 * Builds the print job for one form from the DataTable named by the id plus "1". The constructor
 * reads every row in VIEWIDX order and checks whether the rows exceed the 15 that fit on the main
 * page. It then adds draw classes to DrawClasses according to the C07101_T_3_1_1 setting. When
 * that setting is 0, the main page shows the first rows plus a carried-total slot, and
 * DrawSubPages prints the rest on 31-row continuation pages with subtotals. For any other value,
 * the main page hides its detail rows on overflow, and DrawTotalPages receives all rows over
 * ceil(rowsCount / 31) pages. Every draw class answers per-field callbacks through its Zero and
 * JyokenPrint handlers and shares the same sorted row array and table.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda.ShainInfomation;
using Hand.Fendevio.Lambda.shstd;
using Hand.Fendevio.Lambda.hjstd;

namespace Hand.Fendevio.Hojin37 {
    class C07101Printer : PrintClass {
        public C07101Printer(string id, DataManager dm) : base(id, dm) {
            // 15 rows fit on the main page and 31 on each continuation page; both limits feed the
            // page counts and the VIEWIDX sum ranges below.
            var maxRowsMain = 15;
            var maxRowsSub = 31;

            var tableName = $"{id}1";
            var table = dm.T.Tables[tableName];
            // A single-element jagged array: every draw class reads rows as DataRows[0][recno], so
            // index 0 holds all rows of the table, unfiltered and sorted by VIEWIDX.
            var rows = new DataRow[][] { table.Select("", "VIEWIDX") };
            var rowsCount = PrintUtility.RecordCount(table, "");
            // Overflow means more than 15 records: 15 still fits on the main page, while 16 does
            // not.
            var existsNextPage = rowsCount > maxRowsMain;

            if (dm["C07101_T_3_1_1"].I == 0) {
                base.DrawClasses.Add(new DrawC07101WithoutSubTotal(id, PrintHojin.PRINTDATADLL, dm, rows, existsNextPage, maxRowsMain, table, rowsCount));
                if (existsNextPage) {
                    base.DrawClasses.Add(new DrawSubPages($"{id}_1", PrintHojin.PRINTDATADLL, dm, rows, rowsCount, maxRowsMain, maxRowsSub, table));
                }
            } else {
                base.DrawClasses.Add(new DrawC07101WithSubTotal(id, PrintHojin.PRINTDATADLL, dm, rows, existsNextPage, table, rowsCount));
                if (existsNextPage) {
                    // Ceiling division: 40 rows give (40 + 30) / 31 = 2 pages, and 31 rows give 1.
                    var maxPages = (rowsCount + maxRowsSub - 1) / maxRowsSub;
                    base.DrawClasses.Add(new DrawTotalPages($"{id}_2", PrintHojin.PRINTDATADLL, dm, rows, maxPages));
                }
            }
        }

        /// <summary>
        /// Shared base for the two main-page classes. It keeps the table, the overflow flag and the
        /// record count, and subscribes its own handlers. Derived classes that subscribe their
        /// private JyokenPrint therefore have both handlers attached.
        /// </summary>
        private abstract class DrawBase : HojinDrawClass {
            protected readonly DataTable table;
            protected readonly bool existsNextPage;
            protected readonly int rowsCount;

            public DrawBase(string id, string printdll, DataManager dm, DataRow[][] rows, bool existsNextPage, DataTable table, int rowsCount)
                : base(id, printdll, dm) {
                base.DataRows = rows;
                this.table = table;
                this.existsNextPage = existsNextPage;
                this.rowsCount = rowsCount;

                // Zero is virtual, so this delegate reaches the derived override in
                // DrawC07101WithoutSubTotal and DrawC07101WithSubTotal.
                this.onJyokenZero += new JyokenZero(Zero);
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            /// <summary>
            /// For the eight header fields C07101_T_2_3_2 to C07101_T_2_10_2, answers true only
            /// when C07101_T_2_1_2 holds a non-empty string. Every other field answers false;
            /// overrides fall back here for fields they do not handle.
            /// </summary>
            protected virtual bool Zero(FieldNameClass fieldname, DataManager dm, int recno) {
                var field = fieldname.ToString();
                switch (field) {
                    case "C07101_T_2_3_2":
                    case "C07101_T_2_4_2":
                    case "C07101_T_2_5_2":
                    case "C07101_T_2_6_2":
                    case "C07101_T_2_7_2":
                    case "C07101_T_2_8_2":
                    case "C07101_T_2_9_2":
                    case "C07101_T_2_10_2":
                    return dm["C07101_T_2_1_2"].S != "";
                }
                return false;
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno) {
                var field = $"{outrec.FieldName}";
                switch (field) {
                    case "CKYOTU_T_12_1_1":
                    case "CKYOTU_T_12_1_2":
                    // Maps the stored flag to text: 0 prints 有 and any other value prints 無.
                    outrec.Text[0] = (dm[field].I == 0) ? "有" : "無";
                    break;
                }
            }
        }


        /// <summary>
        /// Main page for setting 0: up to 15 detail slots. On overflow, the last slot shows totals
        /// of the rows that DrawSubPages prints.
        /// </summary>
        private class DrawC07101WithoutSubTotal : DrawBase {
            private readonly int maxRows;

            public DrawC07101WithoutSubTotal(string id, string printdll, DataManager dm, DataRow[][] rows, bool existsNextPage, int maxRows, DataTable table, int rowsCount)
                : base(id, printdll, dm, rows, existsNextPage, table, rowsCount) {
                this.maxRows = maxRows;

                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            protected override bool Zero(FieldNameClass fieldname, DataManager dm, int recno) {
                var field = $"{fieldname}";
                switch (field) {
                    // C7 to C10 answer true for any row whose C1 is non-empty, and C3 to C6 also
                    // need C11 to be 0. The (int) casts unbox C11, so that column must hold Int32
                    // values.
                    case "C07101_D_1_C10":
                    case "C07101_D_1_C9":
                    case "C07101_D_1_C8":
                    case "C07101_D_1_C7":
                        return base.DataRows[0][recno]["C1"].ToString() != "";
                    case "C07101_D_1_C6":
                    case "C07101_D_1_C5":
                    case "C07101_D_1_C4":
                    case "C07101_D_1_C3":
                        return base.DataRows[0][recno]["C1"].ToString() != "" && (int)base.DataRows[0][recno]["C11"] == 0;
                    default:
                        return base.Zero(fieldname, dm, recno);
                }
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno) {
                var field = $"{outrec.FieldName}";
                switch (field) {
                    case "C07101_D_1_C1":
                    case "C07101_D_1_C2":
                    // With overflow, C1 and C2 stay blank in the 15th slot (recno 14, since 14 + 1
                    // is not below 15), because that slot carries totals instead of a row.
                    if (existsNextPage) {
                        outrec.IsPrint = recno + 1 < maxRows;
                    }
                    break;
                    case "C07101_D_1_C3":
                    case "C07101_D_1_C4":
                    case "C07101_D_1_C5":
                    case "C07101_D_1_C6":
                    case "C07101_D_1_C7":
                    case "C07101_D_1_C8":
                    case "C07101_D_1_C9":
                    case "C07101_D_1_C10":
                    if (existsNextPage && recno + 1 == maxRows) {
                        // The fourth underscore-separated part is the column name, e.g.
                        // C07101_D_1_C5 gives C5. The sum covers every row with VIEWIDX of 15 or
                        // more, and DBNull from no matches counts as 0. A zero total hides the
                        // cell; otherwise the sign goes to IsMinus and the absolute value is
                        // formatted.
                        var fieldNameBase = field.Split('_')[3];
                        var sumResult = table.Compute($"Sum({fieldNameBase})", $"{maxRows} <= VIEWIDX");
                        var sum = (sumResult != DBNull.Value) ? (decimal)sumResult : 0;
                        if (sum == 0) {
                            outrec.IsPrint = false;
                        } else {
                            outrec.IsMinus = sum < 0;
                            outrec.Text[0] = string.Format(outrec.OutFormat.FormatString, Math.Abs(sum));
                        }
                    }
                    break;
                    case "":
                    // Items with no field name: 別紙明細 is never shown on this page, and 次葉合計 is
                    // shown only on overflow.
                    switch (outrec.Jyoken.個別判定要素) {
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
        /// Continuation pages for setting 0, starting at VIEWIDX 15 with 31 slots per page.
        /// Per-page subtotals and the final 次葉合計 total are computed from the table over VIEWIDX
        /// ranges.
        /// </summary>
        private class DrawSubPages : HojinDrawClass {
            private readonly int rowsCount;
            private readonly int maxRows;
            private readonly DataTable table;
            private readonly int startViewIndex;

            public DrawSubPages(string id, string printdll, DataManager dm, DataRow[][] rows, int rowsCount, int mainMaxRows, int subMaxRows, DataTable table)
                : base(id, printdll, dm) {
                base.DataRows = rows;
                this.rowsCount = rowsCount;
                this.maxRows = subMaxRows;
                this.table = table;
                // Pages for the rows beyond the main page, rounded up. 40 rows leave 25, so (40 -
                // 15 + 31) / 31 = 1 page; 46 rows leave 31, so 62 / 31 = 2 pages.
                base.MaxPageNo = (rowsCount - mainMaxRows + subMaxRows) / subMaxRows;
                startViewIndex = mainMaxRows;

                // 小計／次葉合計が改ページするときのページ数処理
                if (base.MaxPageNo > 1 && (rowsCount - mainMaxRows + 1) % subMaxRows == 0) {
                    // For example, 76 rows give 92 / 31 = 2 pages; 76 - 15 + 1 = 62 is a multiple
                    // of 31, so a third page is added.
                    base.MaxPageNo++;
                }

                this.onJyokenZero += new JyokenZero(Zero);
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            /// <summary>
            /// Gives the same per-row answers as the main page without subtotals, but any field
            /// other than C3 to C10 answers false, with no header-field fallback.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno) {
                var field = $"{fieldname}";
                switch (field) {
                    case "C07101_D_1_C10":
                    case "C07101_D_1_C9":
                    case "C07101_D_1_C8":
                    case "C07101_D_1_C7":
                    return base.DataRows[0][recno]["C1"].ToString() != "";

                    case "C07101_D_1_C6":
                    case "C07101_D_1_C5":
                    case "C07101_D_1_C4":
                    case "C07101_D_1_C3":
                    return base.DataRows[0][recno]["C1"].ToString() != "" && (int)base.DataRows[0][recno]["C11"] == 0;
                }
                return false;
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno) {
                var field = $"{outrec.FieldName}";
                // For 次葉合計 items, the label reads 次葉合計 on the last page and 小計 elsewhere. Column
                // items sum all rows from VIEWIDX 15 on the last page; on other pages they sum
                // that page's 31-row window, e.g. page 2 covers 46 to 76.
                if (outrec.Jyoken.個別判定要素 == "次葉合計") {
                    if (field == "") {
                        outrec.Text[0] = (base.CurPageNo == base.MaxPageNo) ? "次葉合計" : "小計";
                        return;
                    }
                    string filter;
                    if (base.CurPageNo == base.MaxPageNo) {
                        filter = $"{startViewIndex} <= VIEWIDX";
                    } else {
                        var pageStartViewIndex = startViewIndex + (base.CurPageNo - 1) * maxRows;
                        var endViewIndex = pageStartViewIndex + maxRows - 1;
                        filter = $"{pageStartViewIndex} <= VIEWIDX AND VIEWIDX <= {endViewIndex}";
                    }
                    var sum = ComputeSum(field, filter);
                    SetOutrecText(outrec, sum);
                    return;
                }

                // Position of the record within the current page, counted from 1 after the main
                // page's 15 slots: recno 60 on page 2 gives 60 + 1 - 15 - 31 = 15.
                var curViewIndex = recno + 1 - startViewIndex - (base.CurPageNo - 1) * maxRows;
                switch (field) {
                    case "C07101_D_1_C3":
                    case "C07101_D_1_C4":
                    case "C07101_D_1_C5":
                    case "C07101_D_1_C6":
                    case "C07101_D_1_C7":
                    case "C07101_D_1_C8":
                    case "C07101_D_1_C9":
                    case "C07101_D_1_C10":
                    // Applies only on a last page other than page 1: the slot at curViewIndex 30
                    // carries this page's subtotal. Page 2 sums VIEWIDX 46 up to the smaller of
                    // rowsCount and 75.
                    if (base.CurPageNo != 1 && base.CurPageNo == base.MaxPageNo && curViewIndex == maxRows - 1) {
                        var addViewIndex = startViewIndex + (base.CurPageNo - 1) * maxRows;
                        var endViewIndex = Math.Min(rowsCount, addViewIndex + (maxRows - 2));
                        var filter = $"{addViewIndex} <= VIEWIDX AND VIEWIDX <= {endViewIndex}";
                        var sum = ComputeSum(field, filter);
                        SetOutrecText(outrec, sum);
                    }
                    break;
                    case "C07101_D_1_C0":
                    // C0 is hidden only from that subtotal slot onward on a last page beyond page
                    // 1.
                    outrec.IsPrint = base.CurPageNo == 1 || base.CurPageNo < base.MaxPageNo || curViewIndex < maxRows - 1;
                    break;
                    case "":
                    if (outrec.Jyoken.個別判定要素 == "小計") {
                        // The 小計 label follows the same rule and shows only on a last page other
                        // than page 1.
                        outrec.IsPrint = base.CurPageNo != 1 && base.CurPageNo == base.MaxPageNo;
                    }
                    break;
                }
            }

            /// <summary>
            /// Maps a field name to its column by the fourth underscore-separated part and sums
            /// that column over the filter. No matching rows (DBNull) gives 0, and the cast expects
            /// a decimal result.
            /// </summary>
            private decimal ComputeSum(string fieldName, string filter) {
                var parts = fieldName.Split('_');
                var field = parts[3];
                var sumResult = table.Compute($"Sum({field})", filter);
                return (sumResult == DBNull.Value) ? 0 : (decimal)sumResult;
            }

            private void SetOutrecText(OutRecClass outrec, decimal value) {
                // A zero total is not printed at all; otherwise the sign goes to IsMinus and the
                // absolute value is formatted with the field's format string.
                if (value == 0) {
                    outrec.IsPrint = false;
                    return;
                }
                outrec.IsMinus = value < 0;
                outrec.Text[0] = string.Format(outrec.OutFormat.FormatString, Math.Abs(value));
            }
        }


        /// <summary>
        /// Main page for any nonzero setting. It prints detail rows only when all records fit; on
        /// overflow it shows the 別紙明細 item instead, and the rows go to DrawTotalPages.
        /// </summary>
        private class DrawC07101WithSubTotal : DrawBase {
            public DrawC07101WithSubTotal(string id, string printdll, DataManager dm, DataRow[][] rows, bool existsNextPage, DataTable table, int rowsCount)
                : base(id, printdll, dm, rows, existsNextPage, table, rowsCount) {
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            protected override bool Zero(FieldNameClass fieldname, DataManager dm, int recno) {
                var field = $"{fieldname}";
                switch (field) {
                    case "C07101_D_1_C3":
                    // C3 answers true for a non-empty C1 when CKYOTU_T_12_1_1 is nonzero or the
                    // row's C11 is 1. C4 to C6 need C11 equal to 1, and C7 to C10 need any other
                    // C11.
                    return base.DataRows[0][recno]["C1"].ToString() != "" && (dm["CKYOTU_T_12_1_1"].I != 0 || (int)base.DataRows[0][recno]["C11"] == 1);

                    case "C07101_D_1_C4":
                    case "C07101_D_1_C5":
                    case "C07101_D_1_C6":
                    return base.DataRows[0][recno]["C1"].ToString() != "" && (int)base.DataRows[0][recno]["C11"] == 1;

                    case "C07101_D_1_C7":
                    case "C07101_D_1_C8":
                    case "C07101_D_1_C9":
                    case "C07101_D_1_C10":
                    return base.DataRows[0][recno]["C1"].ToString() != "" && (int)base.DataRows[0][recno]["C11"] != 1;

                    default:
                    return base.Zero(fieldname, dm, recno);
                }
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno) {
                var field = $"{outrec.FieldName}";
                switch (field) {
                    case "C07101_D_1_C1":
                    case "C07101_D_1_C2":
                    case "C07101_D_1_C3":
                    case "C07101_D_1_C4":
                    case "C07101_D_1_C5":
                    case "C07101_D_1_C6":
                    case "C07101_D_1_C7":
                    case "C07101_D_1_C8":
                    case "C07101_D_1_C9":
                    case "C07101_D_1_C10":
                    outrec.IsPrint = !existsNextPage;
                    break;
                    case "":
                    switch (outrec.Jyoken.個別判定要素) {
                        case "別紙明細":
                        outrec.IsPrint = existsNextPage;
                        break;
                        case "次葉合計":
                        // The 次葉合計 item is never shown in this layout.
                        outrec.IsPrint = false;
                        break;
                    }
                    break;
                }
            }
        }


        /// <summary>
        /// Pages listing every row for a nonzero setting, with the page count supplied by the
        /// caller. No JyokenPrint handler is attached, so only the Zero answers change field
        /// output.
        /// </summary>
        private class DrawTotalPages : HojinDrawClass {
            public DrawTotalPages(string id, string printdll, DataManager dm, DataRow[][] rows, int maxPages)
                : base(id, printdll, dm) {
                base.DataRows = rows;
                base.MaxPageNo = maxPages;
                this.onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// Gives the same per-column answers as DrawC07101WithSubTotal.Zero, except that every
            /// other field answers false instead of deferring to the header fields.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno) {
                var field = $"{fieldname}";
                switch (field) {
                    case "C07101_D_1_C3":
                    return base.DataRows[0][recno]["C1"].ToString() != "" && (dm["CKYOTU_T_12_1_1"].I != 0 || (int)base.DataRows[0][recno]["C11"] == 1);

                    case "C07101_D_1_C4":
                    case "C07101_D_1_C5":
                    case "C07101_D_1_C6":
                    return base.DataRows[0][recno]["C1"].ToString() != "" && (int)base.DataRows[0][recno]["C11"] == 1;

                    case "C07101_D_1_C7":
                    case "C07101_D_1_C8":
                    case "C07101_D_1_C9":
                    case "C07101_D_1_C10":
                    return base.DataRows[0][recno]["C1"].ToString() != "" && (int)base.DataRows[0][recno]["C11"] != 1;
                }
                return false;
            }
        }
    }
}
