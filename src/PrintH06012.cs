/*
 * Prints a form built from three tables, H060101 to H060103, each with five slots on the main page
 * and any further rows on continuation pages. The PrintH06012 constructor counts each table's rows
 * into the shared static _RowsCount. It then adds the main-page draw class and one continuation
 * draw class for each table with more than five rows. Each continuation constructor reads its
 * table's count to set MaxPageNo, so a count must be stored before its class is built. On the main
 * page, the fifth slot of an overflowing table shows a reference to the continuation (or, for the
 * third table, the continuation total), and the third table's continuation pages add per-page
 * subtotals.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Print;
using System.Drawing;

namespace Hand.Fendevio.Hojin37
{
    class PrintH06012 : PrintClass
    {
        /// <summary>
        /// Slots each table gets on the main page; the last slot is replaced by the marker or total
        /// when the table has more rows than this.
        /// </summary>
        static private readonly int[] _row = new int[] { 5, 5, 5};
        /// <summary>
        /// Record counts of the three tables, filled by the PrintH06012 constructor and read by
        /// every draw class; being static, a later PrintH06012 overwrites them for all instances.
        /// </summary>
        static private int[] _RowsCount = new int[3];
        /// <summary>
        /// Appending "1", "2" or "3" gives the table for index 0, 1 or 2.
        /// </summary>
        static private string tableID = "H06010";

        #region DrawH06012
        /// <summary>
        /// Draws the main page for all three tables, registering the blank check and the handler
        /// that rewrites the overflow slot.
        /// </summary>
        private class DrawH06012 : HojinDrawClass
        {
            public DrawH06012(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Rows are sorted by VIEWIDX, so the record number the handlers receive indexes
                // each table in display order.
                this.DataRows = new DataRow[3][];
                this.DataRows[0] = dm_.T.Tables[PrintH06012.tableID + "1"].Select(string.Empty, "VIEWIDX");
                this.DataRows[1] = dm_.T.Tables[PrintH06012.tableID + "2"].Select(string.Empty, "VIEWIDX");
                this.DataRows[2] = dm_.T.Tables[PrintH06012.tableID + "3"].Select(string.Empty, "VIEWIDX");

                //空白項目設定
                this.onJyokenZero += new JyokenZero(Zero);
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            //空白判定
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Only table cells and one tag cell are judged; any other field returns false.
                switch (fieldname_._データ種類)
                {
                    case DataKind.Table:
                        int tblno = 0;
                        // 要素１ holds the one-based table number, e.g. "2" gives index 1; an
                        // unparsable value falls back to table 0.
                        tblno = int.TryParse(fieldname_.要素１, out tblno) ? tblno - 1 : 0;
                        switch (fieldname_.ToString())
                        {
                            case "H06010_D_1_C4":
                            case "H06010_D_1_C7":
                            case "H06010_D_1_C8":
                                // These columns of the first table return true only when the same
                                // row's C3 is nonzero.
                                return (decimal)this.DataRows[tblno][recno_]["C3"] != 0;
                            case "H06010_D_2_C4":
                            case "H06010_D_2_C6":
                            case "H06010_D_2_C8":
                            case "H06010_D_2_C9":
                            case "H06010_D_2_C10":
                                // The second table's listed columns follow the same row's C3 in
                                // the same way.
                                return (decimal)this.DataRows[tblno][recno_]["C3"] != 0;
                            case "H06010_D_3_C8":
                                // In the third table, C8 follows C7 instead of C3.
                                return (decimal)this.DataRows[tblno][recno_]["C7"] != 0;
                        }
                        break;
                    case DataKind.Tag:
                        switch (fieldname_.ToString())
                        {
                            case "H06010_T_3_1_2":
                                // This tag cell returns true when H06010_T_3_1_1 is nonzero.
                                return dm_["H06010_T_3_1_1"].C != 0;
                        }
                        break;
                }
                return false;
            }

            //条件別出力
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Only table cells are changed; tag cells print as they are.
                if (outrec_.FieldName._データ種類.Equals(DataKind.Table))
                {
                    int tblno = 0;
                    tblno = int.TryParse(outrec_.FieldName.要素１, out tblno) ? tblno - 1 : 0;
                    //次葉の表示
                    if (recno_ + 1 == _row[tblno] && _RowsCount[tblno] > _row[tblno])
                    {
                        // Reached only for the fifth record (recno_ 4) of a table holding more
                        // than five rows; with exactly five rows, that record prints as ordinary
                        // data.
                        switch (tblno)
                        {
                            case 0:
                                // For the first table, column 2 of that row carries the reference
                                // text in a 3-point font moved to x 34.3, and every other column
                                // of the row is hidden.
                                if (int.Parse(outrec_.FieldName.要素３) == 2)
                                {
                                    outrec_.Text[0] = "次 葉 参 照";
                                    outrec_.Font = new Font(outrec_.Font.FontFamily, 3.0f);
                                    outrec_.Stretch = 1.0f;
                                    outrec_.Range = new RectangleF(34.3f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                                }
                                else
                                    outrec_.IsPrint = false;
                                break;
                            case 1:
                                // The second table is handled exactly like the first.
                                if (int.Parse(outrec_.FieldName.要素３) == 2)
                                {
                                    outrec_.Text[0] = "次 葉 参 照";
                                    outrec_.Font = new Font(outrec_.Font.FontFamily, 3.0f);
                                    outrec_.Stretch = 1.0f;
                                    outrec_.Range = new RectangleF(34.3f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                                }
                                else
                                    outrec_.IsPrint = false;
                                break;
                            case 2:
                                // For the third table, column 1 becomes the label of the
                                // continuation total at x 57.7, and the break skips the summing
                                // below.
                                if (int.Parse(outrec_.FieldName.要素３) == 1)
                                {
                                    outrec_.Text[0] = "次 葉 合 計";
                                    outrec_.Font = new Font(outrec_.Font.FontFamily, 3.0f);
                                    outrec_.Stretch = 1.0f;
                                    outrec_.Range = new RectangleF(57.7f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                                    break;
                                }

                                // Other columns print a sum only when their code is Shudo; any
                                // other code hides the cell.
                                if (outrec_.Code == DrawCode.Shudo)
                                {

                                    // 要素３ picks the column, so 要素３ "9" sums C9.
                                    string query = string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
                                    // The filter takes VIEWIDX >= 5; VIEWIDX runs from 1 in display
                                    // order, so it sums the fifth row, which the marker replaces, and
                                    // every row after it.
                                    object ret = dm_.T.Tables[outrec_.FieldName.タグ名 + outrec_.FieldName.要素１].Compute(query, string.Format("VIEWIDX >= {0}", _row[tblno]));
                                    // Compute returns DBNull when no row matches, which is read
                                    // here as zero.
                                    decimal sum = ret != DBNull.Value ? (decimal)ret : 0;
                                    // The sign goes to IsMinus and only the absolute value is
                                    // formatted, e.g. a sum of -1200 is written from 1200 with
                                    // IsMinus set.
                                    outrec_.IsMinus = sum < 0;
                                                                        //出力フォーマットに制御する
                                    outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(sum));
                                    if (sum == 0)
                                    {
                                        // A zero total hides the cell, except in column 8, which
                                        // stays visible while the C7 total over the same rows is
                                        // nonzero, in line with the C8-on-C7 rule in Zero.
                                        if (outrec_.FieldName.要素３ == "8")
                                        {
                                            object temp = dm_.T.Tables[outrec_.FieldName.タグ名 + outrec_.FieldName.要素１].Compute("Sum(C7)", string.Format("VIEWIDX >= {0}", _row[tblno]));
                                            decimal sum2 = temp != DBNull.Value ? (decimal)temp : 0;
                                            outrec_.IsPrint = sum2 != 0;
                                        }
                                        else
                                            outrec_.IsPrint = false;
                                    }
                                }
                                else
                                    outrec_.IsPrint = false;
                                break;
                        }
                    }
                }
            }
        }
        #endregion

        #region DrawH06012_1
        /// <summary>
        /// Continuation pages for the first table, 40 rows each.
        /// </summary>
        private class DrawH06012_1 : HojinDrawClass
        {
            private int _rowJiyo = 40;
            public DrawH06012_1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                int tblno = 0;
                // Rows left after the main page's four data rows are divided by 40 and rounded up:
                // 50 rows give (50 - 4 + 39) / 40 = 2 pages.
                this.MaxPageNo = (_RowsCount[tblno] - (_row[tblno] - 1) + (_rowJiyo - 1)) / _rowJiyo;

                this.DataRows = new DataRow[3][];
                // All three tables are loaded, although Zero below reads only the first.
                this.DataRows[0] = dm_.T.Tables[PrintH06012.tableID + "1"].Select(string.Empty, "VIEWIDX");
                this.DataRows[1] = dm_.T.Tables[PrintH06012.tableID + "2"].Select(string.Empty, "VIEWIDX");
                this.DataRows[2] = dm_.T.Tables[PrintH06012.tableID + "3"].Select(string.Empty, "VIEWIDX");


                //空白項目設定
                this.onJyokenZero += new JyokenZero(Zero);
            }

            //空白判定
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H06010_D_1_C4":
                    case "H06010_D_1_C7":
                    case "H06010_D_1_C8":
                        // Always reads the first table, whatever 要素１ holds.
                        return (decimal)this.DataRows[0][recno_]["C3"] != 0;
                }
                return false;
            }
        }
        #endregion

        #region DrawH06012_2
        /// <summary>
        /// Continuation pages for the second table, laid out like DrawH06012_1.
        /// </summary>
        private class DrawH06012_2 : HojinDrawClass
        {
            private int _rowJiyo = 40;
            public DrawH06012_2(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                int tblno = 1;
                // Uses the same rounding on the second table's count, e.g. 45 rows give (45 - 4 +
                // 39) / 40 = 2 pages.
                this.MaxPageNo = (_RowsCount[tblno] - (_row[tblno] - 1) + (_rowJiyo - 1)) / _rowJiyo;

                this.DataRows = new DataRow[3][];
                this.DataRows[0] = dm_.T.Tables[PrintH06012.tableID + "1"].Select(string.Empty, "VIEWIDX");
                this.DataRows[1] = dm_.T.Tables[PrintH06012.tableID + "2"].Select(string.Empty, "VIEWIDX");
                this.DataRows[2] = dm_.T.Tables[PrintH06012.tableID + "3"].Select(string.Empty, "VIEWIDX");


                //空白項目設定
                this.onJyokenZero += new JyokenZero(Zero);
            }

            //空白判定
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                int tblno = 0;
                tblno = int.TryParse(fieldname_.要素１, out tblno) ? tblno - 1 : 0;
                switch (fieldname_.ToString())
                {
                    case "H06010_D_2_C4":
                    case "H06010_D_2_C6":
                    case "H06010_D_2_C8":
                    case "H06010_D_2_C9":
                    case "H06010_D_2_C10":
                        return (decimal)this.DataRows[tblno][recno_]["C3"] != 0;
                }
                return false;
            }
        }
        #endregion

        #region DrawH06012_3
        /// <summary>
        /// Continuation pages for the third table with 39 detail slots each; JyokenPrint turns some
        /// rows into subtotals and a total.
        /// </summary>
        private class DrawH06012_3 : HojinDrawClass
        {
            private int _rowJiyo = 39;
            public DrawH06012_3(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                int tblno = 2;
                //表示数が一以内ならば、先行情報・小計は表示しない
                if (_RowsCount[tblno] > _row[tblno] - 1 + this._rowJiyo)
                {
                    // This gives (count - 4) / 39 rounded down, plus one: 50 rows give (50 - 4 +
                    // 39) / 39 = 2; with 43 rows or fewer, MaxPageNo keeps its base value.
                    this.MaxPageNo = (_RowsCount[tblno] - (_row[tblno] - 1) + this._rowJiyo) / this._rowJiyo;
                }
                this.DataRows = new DataRow[3][];
                this.DataRows[0] = dm_.T.Tables["H06010" + "1"].Select(string.Empty, "VIEWIDX");
                this.DataRows[1] = dm_.T.Tables["H06010" + "2"].Select(string.Empty, "VIEWIDX");
                this.DataRows[2] = dm_.T.Tables["H06010" + "3"].Select(string.Empty, "VIEWIDX");

                //空白項目設定
                this.onJyokenZero += new JyokenZero(Zero);

                //条件別出力
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            //空白判定
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                int tblno = 0;
                tblno = int.TryParse(fieldname_.要素１, out tblno) ? tblno - 1 : 0;
                switch (fieldname_.ToString())
                {
                    case "H06010_D_3_C8":
                        return (decimal)this.DataRows[tblno][recno_]["C7"] != 0;
                }
                return false;
            }
            /// <summary>
            /// The role of the row being drawn: the total of all continuation rows, a per-page
            /// subtotal, or an ordinary detail row.
            /// </summary>
            enum SubtotalKind
            {
                次葉合計, 小計, 明細
            }

            //条件別出力
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                int tblno = 0;
                tblno = int.TryParse(outrec_.FieldName.要素１, out tblno) ? tblno - 1 : 0;
                // A detail row stays 明細 unless it falls in the last slot of a page, where (recno_
                // - 4) % 39 == 38, on the final page of a run longer than one page; there it
                // becomes a subtotal.
                SubtotalKind kei = SubtotalKind.明細;
                // Cells whose 個別判定要素 is "計" form the total line: on the last page they show the
                // total of every continuation row, and on earlier pages that page's subtotal.
                if (outrec_.Jyoken.個別判定要素 == "計")
                {
                    if (this.CurPageNo == this.MaxPageNo)
                        kei = SubtotalKind.次葉合計;
                    else
                    {
                        kei = SubtotalKind.小計;
                        // Moves recno_ to the page's last record so the range below covers the
                        // page: page 1 gives 1 * 39 + 4 = 43, and the range becomes VIEWIDX 5 to
                        // 43.
                        recno_ = this.CurPageNo * this._rowJiyo + _row[tblno] - 1;
                    }
                }
                else if ((recno_ - (_row[tblno] - 1)) % this._rowJiyo == this._rowJiyo - 1 &&
                          this.CurPageNo > 1 && this.CurPageNo == this.MaxPageNo)
                    kei = SubtotalKind.小計;
                //条件に合わせて出力
                if (kei != SubtotalKind.明細)
                {
                    string tableName = string.Format("{0}{1}", outrec_.FieldName.タグ名, outrec_.FieldName.要素１);
                    // Column 1 gets the label, padded with ideographic spaces and moved to x 67.0.
                    if (int.Parse(outrec_.FieldName.要素３) == 1)
                    {
                        outrec_.Text[0] = kei == SubtotalKind.次葉合計 ? "次\u3000葉\u3000合\u3000計" : "小\u3000\u3000\u3000\u3000\u3000計";
                        outrec_.Range = new RectangleF(67.0f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                    }
                    else if (outrec_.Code == DrawCode.Shudo)
                    {

                        string query = string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
                        // The total sums from VIEWIDX 5 to the end; a subtotal sums from the
                        // page's first record, recno_ minus (recno_ - 5) % 39, up to recno_, e.g.
                        // recno_ 82 gives 82 - 38 = 44, so VIEWIDX 44 to 82.
                        object ret = kei == SubtotalKind.次葉合計 ? dm_.T.Tables[tableName].Compute(query, string.Format("VIEWIDX >= {0}", _row[tblno]))
                                                         : dm_.T.Tables[tableName].Compute(query, string.Format("(VIEWIDX >= {0})and(VIEWIDX <= {1})", recno_ - (recno_ - _row[tblno]) % this._rowJiyo, recno_));
                        decimal sum = ret != DBNull.Value ? (decimal)ret : 0;
                        outrec_.IsMinus = sum < 0;
                        //出力フォーマットに制御する
                        outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(sum));
                        if (sum == 0)
                        {
                            // Zero sums hide the cell as on the main page, with column 8 again
                            // kept when the C7 sum over the same range is nonzero.
                            if (outrec_.FieldName.要素３ == "8")
                            {
                                object temp = kei == SubtotalKind.次葉合計 ? dm_.T.Tables[tableName].Compute("Sum(C7)", string.Format("VIEWIDX >= {0}", _row[tblno]))
                                                                  : dm_.T.Tables[tableName].Compute("Sum(C7)", string.Format("(VIEWIDX >= {0})and(VIEWIDX <= {1})", recno_ - (recno_ - _row[tblno]) % this._rowJiyo, recno_));
                                decimal sum2 = temp != DBNull.Value ? (decimal)temp : 0;
                                outrec_.IsPrint = sum2 != 0;
                            }
                            else
                                outrec_.IsPrint = false;
                        }
                    }
                    else
                        outrec_.IsPrint = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Each table is counted before its draw classes are built, because the continuation
        /// constructors read the count for MaxPageNo.
        /// </summary>
        public PrintH06012(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            //到達段階の次葉数を求める
            _RowsCount[0] = Hand.Fendevio.Lambda.Print.PrintUtility.RecordCount(dm_.T.Tables[tableID + "1"], string.Empty);
            // The main page is added either way; the first table's continuation follows it only
            // when that table has more than five rows.
            if (_RowsCount[0] > _row[0])
            {
                this.DrawClasses.Add(new DrawH06012(id_, PrintHojin.PRINTDATADLL, dm_));
                this.DrawClasses.Add(new DrawH06012_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
            }
            else
                this.DrawClasses.Add(new DrawH06012(id_, PrintHojin.PRINTDATADLL, dm_));

            //到達段階の次葉数を求める
            _RowsCount[1] = Hand.Fendevio.Lambda.Print.PrintUtility.RecordCount(dm_.T.Tables[tableID+"2"], string.Empty);
            // The second table adds only a continuation class, with the id suffix "_2"; its
            // main-page rows are drawn by DrawH06012.
            if (_RowsCount[1] > _row[1])
            {
                this.DrawClasses.Add(new DrawH06012_2(id_ + "_2", PrintHojin.PRINTDATADLL, dm_));
            }

            //各テーブルの行数を求める
            _RowsCount[2] = Hand.Fendevio.Lambda.Print.PrintUtility.RecordCount(dm_.T.Tables[tableID + "3"], string.Empty);
            // The third table likewise adds a continuation class, with the id suffix "_3", only
            // when it has more than five rows.
            if (_RowsCount[2] > _row[2])
            {
                this.DrawClasses.Add(new DrawH06012_3(id_ + "_3", PrintHojin.PRINTDATADLL, dm_));
            }
        }
    }
}
