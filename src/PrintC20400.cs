/*
 * Prints a detail table on a main sheet of ten rows, picks one of two layouts by the item
 * C20400_T_4_1_1, and adds a continuation sheet when the rows do not fit. The constructor reads
 * the table named id plus "1", sorts it by VIEWIDX, and passes the same row array and table to
 * each draw class it registers. The draw classes hook the onJyokenZero and onJudgeJyoken events to
 * decide, field by field, whether to zero-fill, print or rewrite the text. Two of them compute
 * totals directly from the DataTable with Compute. The continuation classes work out their page
 * counts from the record count.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Hand.Fendevio.UT;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    class PrintC20400 : PrintClass
    {
        public PrintC20400(string id, DataManager dm)
            : base(id, dm)
        {
            // Ten rows fit on the main sheet and 29 on each continuation page, so the main sheet
            // overflows as soon as the table has more than ten records.
            int maxRows = 10;
            int subMaxRows = 29;

            string TshanaiTableId = string.Format("{0}1", id);

            DataTable tableTshanai = dm.T.Tables[TshanaiTableId];

            DataRow[][] drTshanai = new DataRow[1][];
            // The sorted rows are wrapped in a one-element jagged array because every draw class
            // reads them as DataRows[0][recno].
            drTshanai[0] = tableTshanai.Select("", "VIEWIDX");

            int recordCount = PrintUtility.RecordCount(tableTshanai, "");

            // existsNextPage decides whether a continuation class is added, and in the main
            // layouts it also decides which rows and total lines are shown.
            bool existsNextPage = recordCount > maxRows;

            // A value of 0 selects DrawC20400ByMun with continuation DrawC20400_1. Any other value
            // selects DrawC20400ByOffice with continuation DrawC20400_2.
            if (dm["C20400_T_4_1_1"].I == 0)
            {
                this.DrawClasses.Add(new DrawC20400ByMun(id, PrintHojin.PRINTDATADLL, dm, drTshanai, existsNextPage, maxRows, tableTshanai, recordCount));

                if (existsNextPage)
                {
                    // The continuation gets the suffix "_1" and both row limits, so it can start
                    // right after the main sheet's ten rows.
                    this.DrawClasses.Add(new DrawC20400_1(string.Format("{0}_1", id), PrintHojin.PRINTDATADLL, dm, drTshanai, recordCount, maxRows, subMaxRows, tableTshanai));
                }
            }
            else
            {
                this.DrawClasses.Add(new DrawC20400ByOffice(id, PrintHojin.PRINTDATADLL, dm, drTshanai, existsNextPage, tableTshanai, recordCount));

                if (existsNextPage)
                {
                    // 事務所一覧表は別葉の次葉（2枚目）あり
                    int maxPageNo = (recordCount + subMaxRows - 1) / subMaxRows;
                    // maxPageNo is the ceiling of recordCount / 29; for example, 30 records give
                    // (30 + 28) / 29 = 2 pages.
                    this.DrawClasses.Add(new DrawC20400_2(string.Format("{0}_2", id), PrintHojin.PRINTDATADLL, dm, drTshanai, maxPageNo));
                }
            }

        }

        #region DrawClass
        /// <summary>
        /// Shared base for the two main-sheet layouts: it stores the rows, the source table, the
        /// overflow flag and the record count, and it registers the zero-fill and print handlers
        /// they both use.
        /// </summary>
        private abstract class DrawC20400Base : HojinDrawClass
        {
            protected readonly DataTable table;
            protected readonly bool existsNextPage;
            protected readonly int rowsCount;

            public DrawC20400Base(string id, string printdll, DataManager dm, DataRow[][] rows, bool existsNextPage, DataTable table, int rowsCount)
                : base(id, printdll, dm)
            {
                this.DataRows = rows;
                this.table = table;
                this.existsNextPage = existsNextPage;
                this.rowsCount = rowsCount;

                // Zero is virtual, so this subscription reaches the derived override. The derived
                // classes also add their own JyokenPrint, which is registered after this class's
                // handler.
                this.onJyokenZero += Zero;      // [他課税標準]欄の禁止判定
                this.onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// 判定条件０埋め条件
            /// </summary>
            protected virtual bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                var fieldStr = fieldname.ToString();

                switch (fieldStr)
                {
                    case "C20400_T_2_4_2":
                    case "C20400_T_2_4_12":
                    case "C20400_T_2_4_3":
                    case "C20400_T_2_4_13":
                    case "C20400_T_2_4_4":
                    case "C20400_T_2_4_14":
                    case "C20400_T_2_4_5":
                    case "C20400_T_2_4_15":
                    case "C20400_T_2_4_6":
                    case "C20400_T_2_4_16":
                    case "C20400_T_2_4_8":
                    case "C20400_T_2_4_18":
                        string view;
                        // When CKKISO_T_1_1_9 holds "東京都特別区のみ", every listed field returns false;
                        // otherwise the result follows the matching C20400_T_2_2 item.
                        if (dm["CKKISO_T_1_1_9"].S != "東京都特別区のみ") //市町村
                        {
                            // For "C20400_T_2_4_12", Split('_')[4] gives "12", so the result is
                            // dm["C20400_T_2_2_12"].C != 0.
                            view = fieldStr.Split('_')[4];
                            return dm[string.Format("C20400_T_2_2_{0}", view)].C != 0;
                        }
                        else
                        {
                            return false;
                        }
                }

                return false;
            }
            
            /// <summary>
            /// 判定条件出力テキスト調整
            /// </summary>
            /// <param name="outrec">出力レコード</param>
            /// <param name="dm">データマネージャ</param>
            /// <param name="recno">レコード番号</param>
            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                switch (outrec.FieldName.ToString())
                {
                    case "CKYOTU_T_12_1_2":
                        // A value of 0 prints "有" and any other value prints "無", replacing the
                        // prepared text.
                        outrec.Text[0] = dm[outrec.FieldName.ToString()].I == 0 ? "有" : "無";
                        break;
                }

            }
        }

        /// <summary>
        /// Main-sheet layout for C20400_T_4_1_1 equal to 0. When rows overflow, its tenth row slot
        /// shows the sum of every row at or beyond maxRows.
        /// </summary>
        private class DrawC20400ByMun : DrawC20400Base
        {
            private readonly int maxRows;

            public DrawC20400ByMun(string id, string printdll, DataManager dm, DataRow[][] rows, bool existsNextPage, int maxRows, DataTable table, int rowsCount)
                : base(id, printdll, dm, rows, existsNextPage, table, rowsCount)
            {
                this.maxRows = maxRows;
                this.onJudgeJyoken += JyokenPrint;
            }

            protected override bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                var fieldStr = fieldname.ToString();

                switch (fieldStr)
                {
                    case "C20400_D_1_C3":
                    case "C20400_D_1_C4":
                    case "C20400_D_1_C5":
                    case "C20400_D_1_C6":
                        // Amount columns C3 to C6 return true only when the row's C1 is non-empty;
                        // other fields fall through to the base rules.
                        return this.DataRows[0][recno]["C1"].ToString() != "";
                }

                return base.Zero(fieldname, dm, recno);
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                switch (outrec.FieldName.ToString())
                {
                    case "C20400_D_1_C1":
                    case "C20400_D_1_C2":
                        if (this.existsNextPage)
                        {
                            // With overflow, recno 0 to 8 keep their C1 and C2 text, and recno 9,
                            // the tenth slot, is hidden so that it can carry the total.
                            outrec.IsPrint = recno + 1 < this.maxRows;
                        }
                        break;

                    case "C20400_D_1_C3":
                    case "C20400_D_1_C4":
                    case "C20400_D_1_C5":
                    case "C20400_D_1_C6":
                        {
                            // Only the tenth slot (recno 9) of an overflowing sheet is rewritten;
                            // every other row keeps its prepared value.
                            if (!this.existsNextPage || recno + 1 != this.maxRows)
                                break;

                            // "C20400_D_1_C4" splits to the column "C4", and the sum covers every
                            // row whose VIEWIDX is at least maxRows.
                            string fieldName = outrec.FieldName.ToString().Split('_')[3];
                            object sum = this.table.Compute(string.Format("Sum({0})", fieldName),
                                                            string.Format("{0} <= VIEWIDX", this.maxRows));

                            // Compute returns DBNull when no row matches, which counts as 0; the
                            // cast requires the column to hold decimal values.
                            decimal value = (sum != DBNull.Value) ? (decimal)sum : 0;
                            // A zero total is hidden. A negative total sets IsMinus and prints its
                            // absolute value through the field's format string.
                            if (value == 0)
                            {
                                outrec.IsPrint = false;
                                return;
                            }

                            outrec.IsMinus = value < 0;
                            outrec.Text[0] = string.Format(outrec.OutFormat.FormatString, Math.Abs(value));

                            break;
                        }

                    // Fields with an empty name are condition labels: 別紙明細 never prints on this
                    // layout, and 次葉合計 prints only when rows overflow.
                    case "":
                        switch (outrec.Jyoken.個別判定要素)
                        {
                            case "別紙明細":
                                outrec.IsPrint = false;
                                break;

                            case "次葉合計":
                                outrec.IsPrint = this.existsNextPage;
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Continuation for DrawC20400ByMun. It places the rows after the first mainMaxRows maxRows
        /// to a page, ends each earlier page with a page sum and ends the last page with the sum of
        /// all continuation rows.
        /// </summary>
        private class DrawC20400_1 : HojinDrawClass
        {
            private readonly int rowsCount;
            private readonly int maxRows;
            private readonly DataTable table;
            private readonly int startViewIndex;

            public DrawC20400_1(string id, string printdll, DataManager dm, DataRow[][] rows, int rowsCount, int mainMaxRows, int subMaxRows, DataTable table)
                : base(id, printdll, dm)
            {
                this.DataRows = rows;
                this.rowsCount = rowsCount;
                this.maxRows = subMaxRows;
                this.table = table;
                this.startViewIndex = mainMaxRows;

                // For 40 records, (40 - 10 + 29) / 29 = 2 pages; for 38 records, (38 - 10 + 29) /
                // 29 = 1 page.
                this.MaxPageNo = (rowsCount - mainMaxRows + subMaxRows) / subMaxRows;
                // The division alone can come up one page short. For 67 records it gives 2, and
                // (67 - 10 + 1) % 29 == 0, so MaxPageNo becomes 3.
                if (this.MaxPageNo > 1 && (rowsCount - mainMaxRows + 1) % subMaxRows == 0)
                    ++this.MaxPageNo;

                this.onJyokenZero += this.Zero;
                this.onJudgeJyoken += JyokenPrint;
            }

            // 0埋め判定
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                string fieldStr = fieldname.ToString();

                switch (fieldStr)
                {
                    case "C20400_D_1_C3":
                    case "C20400_D_1_C4":
                    case "C20400_D_1_C5":
                    case "C20400_D_1_C6":
                        return DataRows[0][recno]["C1"].ToString() != "";
                }

                return false;
            }



            // 出力の判定
            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                // A field whose condition element is 次葉合計 is a total line and never goes through
                // the detail-row logic below.
                bool isSumRow = outrec.Jyoken.個別判定要素 == "次葉合計";
                string fieldStr = outrec.FieldName.ToString();

                if (isSumRow)
                {
                    if (fieldStr == "")
                    {
                        // The label reads 次葉合計 on the last page and 小計 on earlier pages, matching
                        // the range that the amounts use below.
                        outrec.Text[0] = (this.CurPageNo == this.MaxPageNo) ? "次葉合計" : "小計";
                        return;
                    }

                    // 現在のページが次葉ページか
                    string filter;
                    if (this.CurPageNo == this.MaxPageNo)
                    {
                        // On the last page the total covers every continuation row, from VIEWIDX
                        // startViewIndex onward.
                        filter = string.Format("{0} <= VIEWIDX", startViewIndex);
                    }
                    else
                    {
                        // Earlier pages sum only their own range: page 1 covers VIEWIDX 10 to 38,
                        // and page 2 covers 39 to 67.
                        int startIndex = startViewIndex + (this.CurPageNo - 1) * maxRows;
                        int endIndex = startIndex + maxRows - 1;
                        filter = string.Format("{0} <= VIEWIDX AND VIEWIDX <= {1}", startIndex, endIndex);
                    }

                    decimal sum = ComputeSum(fieldStr, filter);
                    SetOutrecText(outrec, sum);
                    return;
                }

                // If recno counts rows across pages, this gives the 1-based position on the page:
                // recno 10 on page 1 gives 10 + 1 - 10 - 0 = 1, and recno 38 gives 29.
                int viewIndex = recno + 1 - startViewIndex - (this.CurPageNo - 1) * maxRows;

                switch (fieldStr)
                    {
                        case "C20400_D_1_C3":
                        case "C20400_D_1_C4":
                        case "C20400_D_1_C5":
                        case "C20400_D_1_C6":
                            // 最大ページかつ 最大行かつ 第2葉以外なら 誤った値を表示してしまう
                            if (this.CurPageNo != 1 && this.CurPageNo == this.MaxPageNo && viewIndex == maxRows - 1)
                            {
                                int startIndex = startViewIndex + (this.CurPageNo - 1) * maxRows;
                                // Adding maxRows - 2 limits the sum to 28 VIEWIDX values, capped
                                // at rowsCount; page 2 with 67 records sums 39 to min(67, 66) =
                                // 66.
                                int endIndex = Math.Min(this.rowsCount, startIndex + (maxRows - 2));
                                string filter = string.Format("{0} <= VIEWIDX AND VIEWIDX <= {1}", startIndex, endIndex);

                                decimal sum = ComputeSum(fieldStr, filter);
                                SetOutrecText(outrec, sum);
                                return;
                            }
                            break;
                        case "C20400_D_1_C0":
                            // C0 is hidden only on a last page after page 1, at viewIndex 28 or
                            // beyond, where the summed slot replaces a row.
                            outrec.IsPrint = CurPageNo == 1 || CurPageNo < MaxPageNo || viewIndex < maxRows - 1;
                            break;
                        case "":
                            if (outrec.Jyoken.個別判定要素 == "小計")
                            {
                                // The 小計 label prints only on a last page that is not page 1.
                                outrec.IsPrint = (this.CurPageNo != 1) && (this.CurPageNo == this.MaxPageNo);
                            }
                            break;
                    }
            }

            // 特定の行、列を合計
            private decimal ComputeSum(string fieldName, string filter)
            {
                // The column is the fourth underscore part, so "C20400_D_1_C5" sums column C5.
                string sumField = fieldName.Split('_')[3];

                object sum = this.table.Compute(
                    string.Format("Sum({0})", sumField), filter);

                // DBNull from an empty match becomes 0; any other result is unboxed as decimal.
                return !(sum is DBNull) ? (decimal)sum : 0;
            }

            private void SetOutrecText(OutRecClass outrec, decimal value)
            {
                // A zero sum hides the field. Otherwise the sign goes to IsMinus and the text is
                // the absolute value in the field's format.
                if (value == 0)
                {
                    outrec.IsPrint = false;
                    return;
                }

                outrec.IsMinus = value < 0;
                outrec.Text[0] = string.Format(outrec.OutFormat.FormatString, Math.Abs(value));
            }
        }

        /// <summary>
        /// Main-sheet layout for a non-zero C20400_T_4_1_1. When rows overflow, it prints no detail
        /// rows and shows only the 別紙明細 note, leaving the rows to DrawC20400_2.
        /// </summary>
        private class DrawC20400ByOffice : DrawC20400Base
        {
            public DrawC20400ByOffice(string id, string printdll, DataManager dm, DataRow[][] rows, bool existsNextPage, DataTable table, int rowsCount)
                : base(id, printdll, dm, rows, existsNextPage, table, rowsCount)
            {
                this.onJudgeJyoken += JyokenPrint;
            }

            protected override bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "C20400_D_1_C3":
                        if (this.DataRows[0][recno]["C1"].ToString() == "")
                        {
                            return false;
                        }
                        // When CKYOTU_T_12_1_2 is 0, C3 is true only for rows whose C7 is 1. Any
                        // other value makes C3 true for every row that has a C1.
                        if (dm["CKYOTU_T_12_1_2"].I == 0)
                        {
                            return (int)this.DataRows[0][recno]["C7"] == 1;
                        }
                        return true;

                    case "C20400_D_1_C4":
                    case "C20400_D_1_C5":
                    case "C20400_D_1_C6":
                        if (this.DataRows[0][recno]["C1"].ToString() == "")
                        {
                            return false;
                        }
                        // C4 to C6 are true only on rows with a non-empty C1 and a C7 of 1; the
                        // cast requires C7 to hold an int.
                        return (int)this.DataRows[0][recno]["C7"] == 1;

                }

                return base.Zero(fieldname, dm, recno);
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                switch (outrec.FieldName.ToString())
                {
                    case "C20400_D_1_C1":
                    case "C20400_D_1_C2":
                    case "C20400_D_1_C3":
                    case "C20400_D_1_C4":
                    case "C20400_D_1_C5":
                    case "C20400_D_1_C6":
                        // Detail columns print only when every row fits on the main sheet.
                        outrec.IsPrint = !this.existsNextPage;
                        break;

                    case "":
                        switch (outrec.Jyoken.個別判定要素)
                        {
                            case "別紙明細":
                                // 別紙明細 appears only on overflow, and 次葉合計 never prints on this
                                // layout.
                                outrec.IsPrint = this.existsNextPage;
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
        /// Continuation for DrawC20400ByOffice: it lists the rows over the page count computed by
        /// the caller, with that layout's zero-fill rules and no text handler.
        /// </summary>
        private class DrawC20400_2 : HojinDrawClass
        {
            public DrawC20400_2(string id, string printdll, DataManager dm, DataRow[][] rows, int maxPages)
                : base(id, printdll, dm)
            {
                this.DataRows = rows;
                this.MaxPageNo = maxPages;

                this.onJyokenZero += this.Zero;
            }

            // 0埋め判定
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "C20400_D_1_C3":
                        if (this.DataRows[0][recno]["C1"].ToString() == "")
                        {
                            return false;
                        }
                        if (dm["CKYOTU_T_12_1_2"].I == 0)
                        {
                            return (int)this.DataRows[0][recno]["C7"] == 1;
                        }
                        return true;

                    case "C20400_D_1_C4":
                    case "C20400_D_1_C5":
                    case "C20400_D_1_C6":
                        if (this.DataRows[0][recno]["C1"].ToString() == "")
                        {
                            return false;
                        }
                        return (int)this.DataRows[0][recno]["C7"] == 1;
                }
                // Unlisted fields return false here, with no fallback to the DrawC20400Base rules.
                return false;
            }
        }
        #endregion
    }
}
