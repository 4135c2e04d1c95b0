/*
 * Prints the H06052 form, whose three detail tables each get five rows on the main sheet and spill
 * onto continuation sheets. The constructor counts the rows of tables H060521 to H060523 into the
 * static _RowsCount and adds a continuation draw class only for a table with more than five rows.
 * Those classes read _RowsCount in their constructors, so each count must be stored before its
 * class is built. On the main sheet, the fifth row of an overflowing table is replaced by a
 * continuation note or, for the third table, by the total of the moved rows.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using Hand.Fendevio.Lambda;

using PD = Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    class PrintH06052 : Lambda.Print.PrintClass
    {
        /// <summary>
        /// Rows each table gets on the main sheet; a count above this adds a continuation sheet,
        /// and the slot at index 4 then carries the note or total.
        /// </summary>
        static readonly int[] _row = { 5, 5, 5 };
        /// <summary>
        /// Static, so every nested draw class reads the counts stored by the most recent
        /// PrintH06052 construction.
        /// </summary>
        static int[] _RowsCount = new int[3];
        /// <summary>
        /// Appending 1, 2 or 3 gives the names of the three tables.
        /// </summary>
        static string tableID = "H06052";

        public PrintH06052(string id_, Lambda.DataManager dm_)
            : base(id_, dm_)
        {
            base.DrawClasses.Add(new DrawH06052(id_, PrintHojin.PRINTDATADLL, dm_));

            // For example 12 rows in H060521 exceed 5, so a DrawH06052_1 with the id suffix _1 is
            // added.
            _RowsCount[0] = Lambda.Print.PrintUtility.RecordCount(dm_.T.Tables[tableID + "1"], string.Empty);
            if (_RowsCount[0] > _row[0])
                base.DrawClasses.Add(new DrawH06052_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));

            _RowsCount[1] = Lambda.Print.PrintUtility.RecordCount(dm_.T.Tables[tableID + "2"], string.Empty);
            if (_RowsCount[1] > _row[1])
                base.DrawClasses.Add(new DrawH06052_2(id_ + "_2", PrintHojin.PRINTDATADLL, dm_));

            _RowsCount[2] = Lambda.Print.PrintUtility.RecordCount(dm_.T.Tables[tableID + "3"], string.Empty);
            if (_RowsCount[2] > _row[2])
                base.DrawClasses.Add(new DrawH06052_3(id_ + "_3", PrintHojin.PRINTDATADLL, dm_));
        }

        /// <summary>
        /// 親クラス
        /// </summary>
        private class DrawH06052 : HojinDrawClass
        {
            public DrawH06052(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // One array per table, sorted by VIEWIDX; recno_ in the callbacks indexes these
                // arrays.
                base.DataRows = new DataRow[3][];
                base.DataRows[0] = dm_.T.Tables[PrintH06052.tableID + "1"].Select(null, "VIEWIDX");
                base.DataRows[1] = dm_.T.Tables[PrintH06052.tableID + "2"].Select(null, "VIEWIDX");
                base.DataRows[2] = dm_.T.Tables[PrintH06052.tableID + "3"].Select(null, "VIEWIDX");

                onJyokenZero += Zero;
                onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// Table fields take their table from 要素１ (1-based, falling back to index 0 when it is
            /// not a number) and depend on C3 or C7 of the same row; data-manager fields depend on
            /// another item's C. Unlisted fields give false.
            /// </summary>
            private bool Zero(PD.FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                int idex_;
                switch (fieldname_._データ種類)
                {
                    case PD.DataKind.DataTable:
                        idex_ = int.TryParse(fieldname_.要素１, out idex_) ? idex_ - 1 : 0;
                        switch (((PD.FieldNameClass)fieldname_).ToString())
                        {
                            case "H06052_D_1_C4":
                            case "H06052_D_1_C7":
                            case "H06052_D_1_C8":
                                // The column is unboxed straight to decimal, so a DBNull there
                                // throws.
                                return (decimal)base.DataRows[idex_][recno_]["C3"] != 0;
                            case "H06052_D_2_C4":
                            case "H06052_D_2_C6":
                            case "H06052_D_2_C8":
                            case "H06052_D_2_C9":
                            case "H06052_D_2_C10":
                                return (decimal)base.DataRows[idex_][recno_]["C3"] != 0;
                            case "H06052_D_3_C8":
                                return (decimal)base.DataRows[idex_][recno_]["C7"] != 0;
                        }
                        break;
                    case PD.DataKind.DataManager:
                        switch (((PD.FieldNameClass)fieldname_).ToString())
                        {
                            case "H06052_T_2_1_3":
                                return dm_["H06052_T_1_3_5"].C != 0;
                            case "H06052_T_3_1_2":
                                return dm_["H06052_T_3_1_1"].C != 0;
                        }
                        break;
                }
                return false;
            }

            private void JyokenPrint(ref PD.OutRecClass outrec_, DataManager dm_, int recno_)
            {
                if (outrec_.FieldName._データ種類.Equals(PD.DataKind.DataTable) == false)
                    return;

                int idex_;
                idex_ = int.TryParse(outrec_.FieldName.要素１, out idex_) ? idex_ - 1 : 0;
                // Acts only on the fifth row (recno_ 4) of a table with more than five rows; with
                // 5 rows nothing changes, with 6 that row is rewritten.
                if (recno_ + 1 != PrintH06052._row[idex_]
                    || PrintH06052._RowsCount[idex_] <= PrintH06052._row[idex_])
                    return;

                switch (idex_)
                {
                    case 0:
                        // Column 2 shows the continuation note, centred in a 34-wide box from x 26
                        // with a 2.8 mm regular font; every other column of that row is hidden.
                        if (int.Parse(outrec_.FieldName.要素３) == 2)
                        {
                            outrec_.Text[0] = "次葉参照";

                            outrec_.Position.Alignment = StringAlignment.Center;
                            outrec_.Range = new RectangleF(26, outrec_.Range.Y, 34, outrec_.Range.Height);
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
                            outrec_.Stretch = 1.0f;
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case 1:
                        // Same layout as the first table but with a 28.5-wide box.
                        if (int.Parse(outrec_.FieldName.要素３) == 2)
                        {
                            outrec_.Text[0] = "次葉参照";

                            outrec_.Position.Alignment = StringAlignment.Center;
                            outrec_.Range = new RectangleF(26, outrec_.Range.Y, 28.5f, outrec_.Range.Height);
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 2.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
                            outrec_.Stretch = 1.0f;
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case 2:
                        // The third table shows a label in column 1 and, in GrandTotal columns,
                        // the sum of the rows from VIEWIDX 5 onward; other columns are hidden.
                        if (int.Parse(outrec_.FieldName.要素３) == 1)
                        {
                            outrec_.Text[0] = "次葉合計";

                            outrec_.Position.Alignment = StringAlignment.Center;
                            outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y, 34, outrec_.Range.Height);
                        }
                        else
                        {
                            if (outrec_.Code == PD.DrawCode.GrandTotal)
                            {
                                // Builds an aggregate such as Sum(C4) from the column number in
                                // 要素３.
                                String s_ = String.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
                                // The sum covers rows from VIEWIDX 5 onward, so VIEWIDX must be
                                // 0-based for this to match what the continuation sheet holds. An
                                // empty match gives DBNull, which is shown as 0. The value is
                                // printed as an absolute number, with the minus flag set when negative.
                                object o_ = dm_.T.Tables[outrec_.FieldName.タグ名 + outrec_.FieldName.要素１].Compute(s_, String.Format("VIEWIDX >= {0}", PrintH06052._row[idex_]));
                                Decimal d = o_ != DBNull.Value ? (Decimal)o_ : 0;

                                outrec_.IsMinus = d < 0;
                                outrec_.Text[0] = String.Format(outrec_.OutFormat.FormatString, Math.Abs(d));
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 次葉A
        /// </summary>
        private class DrawH06052_1 : HojinDrawClass
        {
            /// <summary>
            /// _tableNo selects the first table in _row and _RowsCount; _rowJiyo is the number of
            /// rows per continuation page.
            /// </summary>
            int _tableNo = 0;
            int _rowJiyo = 40;

            public DrawH06052_1(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Rounds the rows beyond the first four up to whole 40-row pages: 45 rows give (45
                // - 4 + 39) / 40 = 2 pages, 44 rows give 1.
                base.MaxPageNo = (PrintH06052._RowsCount[_tableNo] - (PrintH06052._row[_tableNo] - 1) + (_rowJiyo - 1)) / _rowJiyo;
                base.DataRows = new DataRow[1][];
                base.DataRows[0] = dm_.T.Tables[PrintH06052.tableID + "1"].Select(null, "VIEWIDX");

                onJyokenZero += Zero;
            }

            /// <summary>
            /// Field names use table number 1 because this sheet has one table, while the data
            /// comes from H060521.
            /// </summary>
            private bool Zero(PD.FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (((PD.FieldNameClass)fieldname_).ToString())
                {
                    case "H06052_D_1_C4":
                    case "H06052_D_1_C7":
                    case "H06052_D_1_C8":
                        return (decimal)base.DataRows[0][recno_]["C3"] != 0;
                }
                return false;
            }
        }

        /// <summary>
        /// 次葉B
        /// </summary>
        private class DrawH06052_2 : HojinDrawClass
        {
            int _rowJiyo = 40;
            int _tableNo = 1;

            public DrawH06052_2(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Same page formula applied to the second table: 100 rows give (100 - 4 + 39) / 40
                // = 3 pages.
                base.MaxPageNo = (PrintH06052._RowsCount[_tableNo] - (PrintH06052._row[_tableNo] - 1) + (_rowJiyo - 1)) / _rowJiyo;
                base.DataRows = new DataRow[1][];
                base.DataRows[0] = dm_.T.Tables[PrintH06052.tableID + "2"].Select(null, "VIEWIDX");

                onJyokenZero += Zero;
            }

            /// <summary>
            /// Repeats the second-table cases of DrawH06052.Zero under this sheet's table number 1.
            /// </summary>
            private bool Zero(PD.FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (((PD.FieldNameClass)fieldname_).ToString())
                {
                    case "H06052_D_1_C4":
                    case "H06052_D_1_C6":
                    case "H06052_D_1_C8":
                    case "H06052_D_1_C9":
                    case "H06052_D_1_C10":
                        return (decimal)base.DataRows[0][recno_]["C3"] != 0;
                }
                return false;
            }
        }

        /// <summary>
        /// 次葉C
        /// </summary>
        private class DrawH06052_3 : HojinDrawClass
        {
            /// <summary>
            /// 次葉合計 has value 0, which JyokenPrint tests with kei_ == 0, so the member order
            /// matters.
            /// </summary>
            enum SubtotalKind
            {
                次葉合計,
                小計,
                明細,
            }
            /// <summary>
            /// 39 rows per page for the third table, one fewer than on the other continuation
            /// sheets.
            /// </summary>
            int _rowJiyo = 39;
            int _tableNo = 2;

            public DrawH06052_3(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // MaxPageNo is set only when the rows exceed 4 + 39 = 43; for example 50 rows give
                // (50 - 4 + 39) / 39 = 2. With 43 or fewer rows the base value stays.
                if (PrintH06052._RowsCount[_tableNo] > PrintH06052._row[_tableNo] - 1 + _rowJiyo)
                {
                    base.MaxPageNo = (PrintH06052._RowsCount[_tableNo] - (PrintH06052._row[_tableNo] - 1) + _rowJiyo) / _rowJiyo;
                }
                base.DataRows = new DataRow[1][];
                base.DataRows[0] = dm_.T.Tables[PrintH06052.tableID + "3"].Select(null, "VIEWIDX");

                onJyokenZero += Zero;
                onJudgeJyoken += JyokenPrint;
            }

            private bool Zero(PD.FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (((PD.FieldNameClass)fieldname_).ToString())
                {
                    case "H06052_D_1_C8":
                        return (decimal)base.DataRows[0][recno_]["C7"] != 0;
                }

                return false;
            }

            /// <summary>
            /// Turns 計 rows into the grand total on the last page or a subtotal on other pages, and
            /// on the last of several pages turns the page's last detail slot into a subtotal.
            /// </summary>
            private void JyokenPrint(ref PD.OutRecClass outrec_, DataManager dm_, int recno_)
            {
                SubtotalKind kei_ = SubtotalKind.明細;
                if (outrec_.Jyoken.個別判定要素 == "計")
                {
                    if (base.CurPageNo == base.MaxPageNo)
                    {
                        kei_ = SubtotalKind.次葉合計;
                    }
                    else
                    {
                        kei_ = SubtotalKind.小計;
                        // Points recno_ at CurPageNo * 39 + 4, which is 43 on page 1, so the sum
                        // below covers VIEWIDX 43 - (43 - 5) % 39 = 5 through 43.
                        recno_ = base.CurPageNo * _rowJiyo + PrintH06052._row[_tableNo] - 1;
                    }
                }
                else if ((recno_ - (PrintH06052._row[_tableNo] - 1)) % _rowJiyo == _rowJiyo - 1
                    && base.CurPageNo > 1
                    && base.CurPageNo == base.MaxPageNo)
                {
                    kei_ = SubtotalKind.小計;
                }

                if (kei_ != SubtotalKind.明細)
                {
                    // Name of the third table: the tag followed by 3.
                    var s_ = outrec_.FieldName.タグ名 + (_tableNo + 1);

                    if (int.Parse(outrec_.FieldName.要素３) == 1)
                    {
                        // Only rows converted from a detail slot are recentred in a 34-wide box; 計
                        // rows keep their layout.
                        if (outrec_.Jyoken.個別判定要素 != "計")
                        {
                            outrec_.Position.Alignment = StringAlignment.Center;
                            outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y, 34, outrec_.Range.Height);
                        }

                        // kei_ == 0 is true only for 次葉合計.
                        outrec_.Text[0] = kei_ == 0 ? "次葉合計" : "小計";
                    }
                    else
                    {
                        if (outrec_.Code == PD.DrawCode.GrandTotal)
                        {
                            var s = string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
                            // The grand total sums VIEWIDX 5 onward; a subtotal sums from the
                            // page's first row through recno_. An empty range gives DBNull, which
                            // is shown as 0.
                            object o_ = kei_ == 0 ? dm_.T.Tables[s_].Compute(s, string.Format("VIEWIDX >= {0}", PrintH06052._row[_tableNo]))
                            : dm_.T.Tables[s_].Compute(s, string.Format("(VIEWIDX >= {0})and(VIEWIDX <= {1})", recno_ - (recno_ - PrintH06052._row[_tableNo]) % _rowJiyo, recno_));

                            decimal d = o_ != DBNull.Value ? (decimal)o_ : 0;

                            outrec_.IsMinus = d < 0;
                            outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(d));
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
}
