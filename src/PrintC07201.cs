/*
 * Lays out the C07201 form from the detail table named by the form id plus "1", whose rows are
 * sorted by VIEWIDX and passed to every draw object as one shared jagged array. The constructor
 * picks one of two layouts by the flag C07201_T_4_1_1. With 0, the main sheet prints up to five
 * rows, and a DrawC07201_1 continuation of thirty-row pages carries the rest with page subtotals
 * and a closing total. With any other value, the main sheet drops all detail once rows exceed
 * five, and DrawC07201_2 spreads the rows over thirty-row pages. Each draw object answers the
 * printing framework through a per-field Zero test and, in all but DrawC07201_2, a JyokenPrint
 * pass that hides, relabels or fills fields.
 */
using System;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    class PrintC07201 : PrintClass
    {
        public PrintC07201(string id,DataManager dm):base(id,dm)
        {
            const int maxPageRows = 5;        //表示行数
            const int subMaxPageRows = 30;    //次葉の表示行数
            
            string tableId = string.Format("{0}1", id);
            DataTable table = dm.T.Tables[tableId];
            // The rows form a single page set in VIEWIDX order. The same array object goes to both
            // the main and the continuation draw objects, so both index rows by the same recno.
            DataRow[][] viewTable = new DataRow[1][];
            viewTable[0] = table.Select("", "VIEWIDX");

            // rowsCount, not the length of viewTable, drives existsNextPage and every page formula
            // below.
            int rowsCount = PrintUtility.RecordCount(table, "");
            // Exactly five rows still fit on the main sheet; six or more overflow.
            bool existsNextPage = rowsCount > maxPageRows;
            // Flag 0 picks the layout whose main sheet shows its first rows plus a carried total.
            // Any other value picks the layout that moves all detail to the continuation sheet
            // once rows overflow.
            if (dm["C07201_T_4_1_1"].I == 0)
            {
                DrawClasses.Add(new DrawC07201WithoutSubTotal(
                    id, PrintHojin.PRINTDATADLL, dm, viewTable, existsNextPage, maxPageRows, table, rowsCount));
                if (existsNextPage)
                {
                    // The continuation form id takes the suffix _1, and its rows start after the
                    // main sheet's five.
                    DrawClasses.Add(new DrawC07201_1(
                        id + "_1", PrintHojin.PRINTDATADLL, dm, viewTable, rowsCount, maxPageRows, subMaxPageRows, table));
                }
            }
            else
            {
                DrawClasses.Add(new DrawC07201WithSubTotal(
                    id, PrintHojin.PRINTDATADLL, dm, viewTable, existsNextPage, table, rowsCount));
                if (existsNextPage)
                {
                    // This is ceiling division: 61 rows give (61 + 29) / 30 = 3 pages, and 60 rows
                    // give 2.
                    int maxPages = (rowsCount + subMaxPageRows - 1) / subMaxPageRows;
                    // The continuation form id for this layout takes the suffix _2.
                    DrawClasses.Add(new DrawC07201_2(
                        id + "_2", PrintHojin.PRINTDATADLL, dm, viewTable, maxPages));
                }
            }
        }

        /// <summary>
        /// Holds the state and handlers shared by both main-sheet layouts. Zero is virtual, so the
        /// delegate built from it in the constructor binds to the concrete subclass's override, and
        /// header fields reach this version through base.Zero.
        /// </summary>
        private abstract class DrawC07201Base : HojinDrawClass
        {
            protected readonly DataTable table;
            protected readonly bool existsNextPage;
            protected readonly int rowsCount;

            public DrawC07201Base(
                string id, string printdll, DataManager dm, DataRow[][] rows, 
                bool existsNextPage, DataTable table, int rowsCount) : base(id, printdll, dm)
            {
                this.DataRows = rows;
                this.table = table;
                this.existsNextPage = existsNextPage;
                this.rowsCount = rowsCount;
                onJyokenZero += new JyokenZero(Zero);
                // This JyokenPrint acts only on the two CKYOTU_T_12_1 fields. Each subclass
                // attaches a second handler of its own, and the field names the two handlers act
                // on do not overlap.
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }
            /// <summary>
            /// Header field tests: a listed field gives true when its paired entry meets the
            /// condition shown, and every other field gives false.
            /// </summary>
            protected virtual bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                string s = fieldname.ToString();
                switch (s)
                {
                    case "C07201_T_2_4_3":
                    case "C07201_T_2_4_33":
                    case "C07201_T_2_4_4":
                    case "C07201_T_2_4_34":
                    case "C07201_T_2_4_5":
                    case "C07201_T_2_4_35":
                    case "C07201_T_2_4_6":
                    case "C07201_T_2_4_36":
                    case "C07201_T_2_4_7":
                    case "C07201_T_2_4_37":
                    case "C07201_T_2_4_8":
                    case "C07201_T_2_4_38":
                    case "C07201_T_2_4_9":
                    case "C07201_T_2_4_39":
                    case "C07201_T_2_4_10":
                    case "C07201_T_2_4_40":
                    case "C07201_T_2_4_11":
                    case "C07201_T_2_4_41":
                    case "C07201_T_2_4_12":
                    case "C07201_T_2_4_42":
                    case "C07201_T_2_4_13":
                    case "C07201_T_2_4_43":
                    case "C07201_T_2_4_14":
                    case "C07201_T_2_4_44":
                        // The last underscore segment picks the paired entry: C07201_T_2_4_33
                        // splits into five parts, and part 4 is "33", so C07201_T_2_2_33 is
                        // checked. The test also needs CKKISO_T_1_1_9 to differ from the literal
                        // 東京都なし.
                        return dm["CKKISO_T_1_1_9"].S != "東京都なし" && dm[string.Format("C07201_T_2_2_{0}", s.Split('_')[4])].C != 0;
                    // These four pair by an offset of four, not by equal numbers: 17 with 13, 47
                    // with 43, 18 with 14 and 48 with 44.
                    case "C07201_T_2_4_17":
                        return dm["C07201_T_2_2_13"].C != 0;
                    case "C07201_T_2_4_47":
                        return dm["C07201_T_2_2_43"].C != 0;
                    case "C07201_T_2_4_18":
                        return dm["C07201_T_2_2_14"].C != 0;
                    case "C07201_T_2_4_48":
                        return dm["C07201_T_2_2_44"].C != 0;
                    // The eight fields for groups 3 to 10 all depend on the same text entry,
                    // C07201_T_3_1_2, being non-empty.
                    case "C07201_T_3_3_2":
                    case "C07201_T_3_4_2":
                    case "C07201_T_3_5_2":
                    case "C07201_T_3_6_2":
                    case "C07201_T_3_7_2":
                    case "C07201_T_3_8_2":
                    case "C07201_T_3_9_2":
                    case "C07201_T_3_10_2":
                        return dm["C07201_T_3_1_2"].S != "";
                    default:
                        return false;
                }
            }

            //
            //外部印刷
            //判定（印刷不要）
            //
            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                string s = outrec.FieldName.ToString();
                switch (s)
                {
                    //有無チェック
                    case "CKYOTU_T_12_1_1":
                    case "CKYOTU_T_12_1_2":
                        // The field reads its own DataManager entry: 0 prints 有, and any other
                        // value prints 無.
                        outrec.Text[0] = dm[s].I == 0 ? "有" : "無";
                        break;
                }
            }
        }
        /// <summary>
        /// Main sheet used when C07201_T_4_1_1 is 0. When rows overflow, slots 0 to 3 show their
        /// own rows, and slot 4 shows the column totals of every row whose VIEWIDX is at least
        /// maxRows.
        /// </summary>
        private class DrawC07201WithoutSubTotal : DrawC07201Base
        {
            /// <summary>
            /// Number of detail slots on this sheet; PrintC07201 passes 5.
            /// </summary>
            private readonly int maxRows;
            public DrawC07201WithoutSubTotal(
                string id, string printdll, DataManager dm, DataRow[][] rows,
                bool existsNextPage, int maxRows, DataTable table, int rowsCount) : base(id, printdll, dm, rows, existsNextPage, table, rowsCount)
            {
                this.maxRows = maxRows;
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            protected override bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    //金額
                    case "C07201_D_1_C3":
                    case "C07201_D_1_C4":
                    case "C07201_D_1_C5":
                    case "C07201_D_1_C6":
                        // Amount columns need a non-empty C1 and a C11 of 0 in the row at recno.
                        // The cast unboxes C11, so that column must hold int values.
                        return DataRows[0][recno]["C1"].ToString() != "" && (int)DataRows[0][recno]["C11"] == 0;
                    //事業所コード・事業種目
                    case "C07201_D_1_C7":
                    case "C07201_D_1_C8":
                    case "C07201_D_1_C9":
                    case "C07201_D_1_C10":
                        // Office code and business columns need only a non-empty C1.
                        return DataRows[0][recno]["C1"].ToString() != "";
                    default:
                        return base.Zero(fieldname, dm, recno);
                }
            }
            //
            //外部印刷
            //判定（印刷不要）
            //
            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                string s = outrec.FieldName.ToString();
                switch (s)
                {
                    case "C07201_D_1_C1":
                    case "C07201_D_1_C2":
                        if (existsNextPage)
                        {
                            // With maxRows 5, recno 0 to 3 keep C1 and C2, and recno 4 hides them
                            // so that slot carries only totals. Without overflow, IsPrint is left
                            // as the framework set it.
                            outrec.IsPrint = recno + 1 < maxRows;
                        }
                        break;
                    case "C07201_D_1_C3":
                    case "C07201_D_1_C4":
                    case "C07201_D_1_C5":
                    case "C07201_D_1_C6":
                    case "C07201_D_1_C7":
                    case "C07201_D_1_C8":
                    case "C07201_D_1_C9":
                    case "C07201_D_1_C10":
                        if (existsNextPage && recno + 1 == maxRows)
                        {
                            // The fourth segment names the column: C07201_D_1_C3 gives C3, summed
                            // over rows whose VIEWIDX is at least maxRows, that is 5.
                            string keyName = s.Split('_')[3];
                            object value = table.Compute(
                                string.Format("Sum({0})", keyName),
                                string.Format("{0} <= VIEWIDX", maxRows));
                            // A sum over no matching rows returns DBNull, which is read as 0. The
                            // cast needs the column to be decimal.
                            decimal DecimalValue = value != System.DBNull.Value ? (decimal)value : 0;
                            if (DecimalValue == 0)
                            {
                                outrec.IsPrint = false;
                            }
                            else
                            {
                                // The sign goes to IsMinus and the digits are formatted from the
                                // absolute value, so a total of -1200 prints as 1200 with IsMinus
                                // set.
                                outrec.IsMinus = DecimalValue < 0;
                                outrec.Text[0] = string.Format(outrec.OutFormat.FormatString, Math.Abs(DecimalValue));
                            }
                        }
                        break;
                    // Fields without a name are told apart by 個別判定要素: the 別紙明細 mark never prints
                    // on this layout, and the 次葉合計 line prints only when rows overflow.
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
        /// Continuation pages for the flag-0 layout. Detail starts at startViewIndex, and each page
        /// holds maxRows slots. A page total line shows 小計 over that page's range on earlier pages,
        /// and 次葉合計 over all continuation rows on the last page.
        /// </summary>
        private class DrawC07201_1 : HojinDrawClass
        {
            private readonly int rowsCount;
            private readonly int maxRows;
            private readonly DataTable table;
            private readonly int startViewIndex;

            public DrawC07201_1(
                string id, string printdll, DataManager dm, DataRow[][] rows,
                int rowsCount, int mainMaxRows, int subMaxRows, DataTable table) : base(id, printdll, dm)
            {
                this.DataRows = rows;
                this.rowsCount = rowsCount;
                // maxRows holds the continuation page size (30 as passed), not the main sheet's 5.
                this.maxRows = subMaxRows;
                this.table = table;

                // Continuation totals count from VIEWIDX equal to the main sheet size, the same
                // bound the main sheet's carried total uses.
                startViewIndex = mainMaxRows;
                // This is (rowsCount - 5 + 30) / 30 with the values passed: 6 to 34 rows give 1
                // page, and 35 to 64 give 2.
                MaxPageNo = (rowsCount - mainMaxRows + subMaxRows) / subMaxRows;
                // An extra page is added, only past page 1, when rowsCount - 4 is a multiple of
                // 30. For 64 rows, 60 % 30 is 0, so 2 pages become 3; for 35 rows, 31 % 30 is 1,
                // so 2 stays 2; 34 rows stay at 1 page despite 30 % 30 being 0.
                if (MaxPageNo > 1 && (rowsCount - mainMaxRows + 1) % subMaxRows == 0) MaxPageNo += 1;

                onJyokenZero += new JyokenZero(Zero);
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }
            /// <summary>
            /// These are the same row tests as in DrawC07201WithoutSubTotal.Zero, but every other
            /// field gives false, since this form has no header tests.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    //金額
                    case "C07201_D_1_C3":
                    case "C07201_D_1_C4":
                    case "C07201_D_1_C5":
                    case "C07201_D_1_C6":
                        return DataRows[0][recno]["C1"].ToString() != "" && (int)DataRows[0][recno]["C11"] == 0;
                    //事業所コード・事業種目
                    case "C07201_D_1_C7":
                    case "C07201_D_1_C8":
                    case "C07201_D_1_C9":
                    case "C07201_D_1_C10":
                        return DataRows[0][recno]["C1"].ToString() != "";
                    default:
                        return false;
                }
            }
            //
            //外部印刷
            //判定（印刷不要）
            //小計次葉合計を計算
            //
            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                string s = outrec.FieldName.ToString();
                // Page total line: the unnamed field is the label, and named fields hold column
                // sums.
                if (outrec.Jyoken.個別判定要素 == "次葉合計")
                {
                    if (s == "")
                    {
                        //小計　次葉合計
                        outrec.Text[0] = CurPageNo == MaxPageNo ? "次葉合計" : "小計";
                        return;
                    }
                    string filter;
                    if (CurPageNo == MaxPageNo)
                    {
                        // The last page totals every continuation row, not just its own rows.
                        filter = string.Format("{0} <= VIEWIDX", startViewIndex);
                    }
                    else
                    {
                        // Ranges are inclusive: page 1 covers VIEWIDX 5 to 34, and page 2 covers
                        // 35 to 64.
                        int startIndex = startViewIndex + (CurPageNo - 1) * maxRows;
                        int endIndex = startIndex + maxRows - 1;
                        filter = string.Format("{0} <= VIEWIDX AND VIEWIDX <= {1}", startIndex, endIndex);
                    }

                    decimal value = ComputeSum(s, filter);
                    SetOutrecText(outrec, value);
                }else
                {
                    // Slot position of recno within the current page: on page 2, recno 63 gives 63
                    // + 1 - 5 - 30 = 29, the last slot.
                    int xindex = recno + 1 - startViewIndex - (CurPageNo - 1) * maxRows;
                    switch (s)
                    {
                        //金額
                        case "C07201_D_1_C3":
                        case "C07201_D_1_C4":
                        case "C07201_D_1_C5":
                        case "C07201_D_1_C6":
                        case "C07201_D_1_C7":
                        case "C07201_D_1_C8":
                        case "C07201_D_1_C9":
                        case "C07201_D_1_C10":
                            // Only on a last page past page 1, the last slot replaces the row
                            // amount with a sum over this page. The sum runs from startIndex to
                            // startIndex + 28, capped at rowsCount; for page 2 that is VIEWIDX 35
                            // to 63.
                            if (CurPageNo != 1 && CurPageNo == MaxPageNo && xindex == maxRows - 1)
                            {
                                int startIndex = startViewIndex + (CurPageNo - 1) * maxRows;
                                int endIndex = Math.Min(rowsCount, startIndex + (maxRows - 2));
                                string filter = string.Format("{0} <= VIEWIDX AND VIEWIDX <= {1}", startIndex, endIndex);
                                decimal value = ComputeSum(s, filter);
                                SetOutrecText(outrec, value);
                            }
                            break;
                        case "C07201_D_1_C0":
                            // C0 hides only in that same last slot of a last page past page 1.
                            outrec.IsPrint = 
                                CurPageNo == 1 || CurPageNo < MaxPageNo || xindex < maxRows - 1;
                            break;
                        case "":
                            if (outrec.Jyoken.個別判定要素 == "小計")
                            {
                                // The 小計 line appears only on a last page past page 1, next to the
                                // slot subtotal above.
                                outrec.IsPrint =
                                    CurPageNo != 1 && CurPageNo == MaxPageNo;
                            }
                            break;
                    }
                }
                
            }
            private decimal ComputeSum(string fieldName, string filter)
            {
                // Takes the column from the fourth segment: C07201_D_1_C7 sums column C7. A sum
                // over no rows gives DBNull, which is returned as 0.
                string keyName = fieldName.Split('_')[3];
                object value = table.Compute(string.Format("Sum({0})", keyName), filter);
                return value != System.DBNull.Value ? (decimal)value : 0;
            }
            private void SetOutrecText(OutRecClass outrec, decimal value)
            {
                // A zero sum hides the field. Otherwise the sign goes to IsMinus and the absolute
                // value fills the text.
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
        /// Main sheet used when C07201_T_4_1_1 is non-zero. Detail prints here only when every row
        /// fits. On overflow, the detail fields hide, the 別紙明細 mark shows, and DrawC07201_2 carries
        /// the rows.
        /// </summary>
        private class DrawC07201WithSubTotal : DrawC07201Base
        {
            public DrawC07201WithSubTotal(
                string id, string printdll, DataManager dm, DataRow[][] rows,
                bool existsNextPage, DataTable table, int rowsCount) : base(id, printdll, dm, rows, existsNextPage, table, rowsCount)
            {
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            protected override bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    //次葉ありチェックと金額３
                    case "C07201_D_1_C3":
                        // C3 shows for a row with a C1 value when CKYOTU_T_12_1_1 is non-zero or
                        // the row's C11 is 1.
                        return
                            DataRows[0][recno]["C1"].ToString() != "" &&
                            (dm["CKYOTU_T_12_1_1"].I != 0 || (int)DataRows[0][recno]["C11"] == 1);
                    //金額と事業所コードなどの比較　次葉を除く
                    case "C07201_D_1_C4":
                    case "C07201_D_1_C5":
                    case "C07201_D_1_C6":
                        // C4 to C6 need C11 equal to 1, while C7 to C10 need any other value, so
                        // each row with a C1 value passes exactly one of the two groups.
                        return DataRows[0][recno]["C1"].ToString() != "" && (int)DataRows[0][recno]["C11"] == 1;
                    //金額と事業所コードなどの比較　次葉でのみ表示
                    case "C07201_D_1_C7":
                    case "C07201_D_1_C8":
                    case "C07201_D_1_C9":
                    case "C07201_D_1_C10":
                        return DataRows[0][recno]["C1"].ToString() != "" && (int)DataRows[0][recno]["C11"] != 1;
                    default:
                        return base.Zero(fieldname, dm, recno);
                }
            }
            //
            //外部印刷
            //判定（印刷不要）
            //
            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                string s = outrec.FieldName.ToString();
                switch (s)
                {
                    case "C07201_D_1_C1":
                    case "C07201_D_1_C2":
                    case "C07201_D_1_C3":
                    case "C07201_D_1_C4":
                    case "C07201_D_1_C5":
                    case "C07201_D_1_C6":
                    case "C07201_D_1_C7":
                    case "C07201_D_1_C8":
                    case "C07201_D_1_C9":
                    case "C07201_D_1_C10":
                        // Any overflow hides every detail field on this sheet, including those of
                        // the first five rows.
                        outrec.IsPrint = !existsNextPage;
                        break;
                    case "":
                        switch (outrec.Jyoken.個別判定要素)
                        {
                            case "別紙明細":
                                outrec.IsPrint = existsNextPage;
                                break;
                            case "次葉合計":
                                // This layout never prints the 次葉合計 line, not even on overflow.
                                outrec.IsPrint = false;
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Continuation pages for the layout with a non-zero flag. It holds all rows over maxPages
        /// pages and uses the same Zero tests as DrawC07201WithSubTotal, minus the header fallback.
        /// It attaches no JyokenPrint handler.
        /// </summary>
        private class DrawC07201_2 : HojinDrawClass
        {
            public DrawC07201_2(string id, string printdll, DataManager dm,
                DataRow[][] rows, int maxPages) : base(id, printdll, dm)
            {
                this.DataRows = rows;
                this.MaxPageNo = maxPages;

                onJyokenZero += new JyokenZero(Zero);
            }

            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    //次葉ありチェックと金額３
                    case "C07201_D_1_C3":
                        return
                            DataRows[0][recno]["C1"].ToString() != "" &&
                            (dm["CKYOTU_T_12_1_1"].I != 0 || (int)DataRows[0][recno]["C11"] == 1);
                    //金額と事業所コードなどの比較　次葉を除く
                    case "C07201_D_1_C4":
                    case "C07201_D_1_C5":
                    case "C07201_D_1_C6":
                        return DataRows[0][recno]["C1"].ToString() != "" && (int)DataRows[0][recno]["C11"] == 1;
                    //金額と事業所コードなどの比較　次葉でのみ表示
                    case "C07201_D_1_C7":
                    case "C07201_D_1_C8":
                    case "C07201_D_1_C9":
                    case "C07201_D_1_C10":
                        return DataRows[0][recno]["C1"].ToString() != "" && (int)DataRows[0][recno]["C11"] != 1;
                    default:
                        return false;
                }
            }
        }
    }
}
