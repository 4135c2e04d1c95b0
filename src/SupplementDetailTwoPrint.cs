/*
 * Prints a detail form from table C100081 in the same way as the C100051 form: a row count is kept
 * in the static _RowsCount, and a main draw is added, plus a second draw with the suffix "_1" when
 * there are more than seven rows. The main draw shows the rows or, if they overflow, one
 * placeholder row, and the suffixed draw pages all rows fourteen at a time. Zero and JyokenPrint
 * follow the same pattern, but C11/C12 and C20/C21 do not look at CKYOTU_T_6_1_1, and the C13/C14
 * conditions also need CKYOTU_T_14_1_3 to be 0.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    internal class SupplementDetailTwoPrint : PrintClass
    {
        /// <summary>
        /// Most rows the main draw lists itself before it switches to the placeholder row.
        /// </summary>
        private static readonly int _row = 7;
        /// <summary>
        /// Rows per page on the suffixed draw.
        /// </summary>
        private static readonly int _rowJiyo = 14;
        /// <summary>
        /// Shared by every instance and overwritten by each constructor, then read by the draws and
        /// callbacks of the current print.
        /// </summary>
        private static int _RowsCount = 0;

        public SupplementDetailTwoPrint(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Must come before the draws are created, since their constructors test it.
            _RowsCount = PrintUtility.RecordCount(dm_.T.Tables["C100081"], string.Empty);
            
            this.DrawClasses.Add(new SupplementDetailTwoDraw(id_, PrintHojin.PRINTDATADLL, dm_));
            if (_RowsCount > _row)
                this.DrawClasses.Add(new SupplementDetailTwoDraw(id_+"_1", PrintHojin.PRINTDATADLL, dm_));
        }

        private class SupplementDetailTwoDraw : HojinDrawClass
        {
            public SupplementDetailTwoDraw(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // One row set, read as DataRows[0] by both callbacks.
                this.DataRows = new DataRow[1][];

                string tablename = "C100081";
                // The plain id marks the main draw and the "_1" suffix makes the second one
                // longer, assuming a base id of at most six characters.
                if (id_.Length <= 6)
                {
                    if (_RowsCount <= _row)
                    {
                        this.DataRows[0] = dm_.T.Tables[tablename].Select(string.Empty, "VIEWIDX");
                    }
                    else
                    {
                        // A clone of the schema with a single placeholder row replaces the rows on
                        // the main form when they do not fit.
                        DataTable tmpTable = new DataTable();
                        tmpTable = dm_.T.Tables[tablename].Clone();
                        DataRow tmp = tmpTable.NewRow();
                        tmp["C2"] = string.Empty;
                        // C4 = -1 is the marker Zero tests so the placeholder gives false.
                        tmp["C4"] = -1;
                        tmp["C5"] = "＜ 別　紙　明　細 ＞";
                        // C6 to C21 are set to decimal zero so no amount column is empty.
                        for (int i = 6; i <= 21; i++)
                        {
                            tmp[string.Format("C{0}", i)] = 0m;
                        }
                        tmpTable.Rows.Add(tmp);
                        this.DataRows[0] = tmpTable.Select();
                    }
                }
                else
                {
                    this.DataRows[0] = dm_.T.Tables[tablename].Select(string.Empty, "VIEWIDX");
                    // Pages needed at fourteen rows each, rounded up: 29 rows give (29 + 13) / 14
                    // = 3.
                    this.MaxPageNo = (_RowsCount + _rowJiyo - 1) / _rowJiyo;
                }

                // Registered with the base class, which calls them during layout.
                this.onJyokenZero += new JyokenZero(this.Zero);
                this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
            }

            /// <summary>
            /// For table columns of existing records the result depends on C4, C3 and flags in dm_;
            /// otherwise only C10008_T_1_2_2 can give true.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                if (fieldname_._データ種類 == DataKind.FieldName && recno_ < _RowsCount)
                {
                    if (_RowsCount > 0 && this.DataRows[0][recno_]["C4"].Equals(-1))
                    {
                        return false;
                    }
                          
                    bool isJiyo = this.DataRows[0][recno_]["C4"].Equals(2);
                    int legalDueDate;
                    // Text in C3 that does not parse gives -1.
                    legalDueDate = int.TryParse(this.DataRows[0][recno_]["C3"].ToString(), out legalDueDate) ? legalDueDate : -1;
                    // Last three digits when C3 is positive, else -1; for example 7000 gives 0 and
                    // 7999 gives 999.
                    int curjyogai = legalDueDate > 0 ? legalDueDate % 1000 : -1;
                    switch (fieldname_.Column)
                    {
                        case "C6":
                            return true;
                        case "C15": //連結（ＣＫＹＯＴＵ－Ｔ－３－１－２=０,３,４）（申告区分（ＣＫＹＯＴＵ－Ｔ－３－１－２））
                            return dm_["CKYOTU_T_3_1_2"].I.Equals(0) || dm_["CKYOTU_T_3_1_2"].I.Equals(3) || dm_["CKYOTU_T_3_1_2"].I.Equals(4);
                        case "C11":
                        case "C12":
                            // Unlike the C100051 form, there is no CKYOTU_T_6_1_1 test here, so
                            // C11 and C12 only need C4 = 2 and a C3 ending in 000.
                            return isJiyo && curjyogai.Equals(0);
                        case "C20":
                        case "C21":
                            // Needs CKKISO_T_1_1_6 to be "該当" and CKYOTU_T_3_1_2 to be 0, 3 or 4,
                            // on top of the row test for C11/C12.
                            return isJiyo && curjyogai.Equals(0)
                                            && dm_["CKKISO_T_1_1_6"].S == "該当"
                                            && (dm_["CKYOTU_T_3_1_2"].I.Equals(0) || dm_["CKYOTU_T_3_1_2"].I.Equals(3) || dm_["CKYOTU_T_3_1_2"].I.Equals(4));
                        case "C13":
                            // All three CKYOTU_T_14_1 flags must be 0.
                            return dm_["CKYOTU_T_14_1_1"].I == 0 && dm_["CKYOTU_T_14_1_2"].I == 0 && dm_["CKYOTU_T_14_1_3"].I == 0;
                        case "C14":
                            // Also accepts a C3 ending in 199 or 999, but only on rows with C4 =
                            // 2.
                            return (dm_["CKYOTU_T_14_1_1"].I == 0 && dm_["CKYOTU_T_14_1_2"].I == 0 && dm_["CKYOTU_T_14_1_3"].I == 0)
                                    && isJiyo && (curjyogai.Equals(0) || curjyogai.Equals(199) || curjyogai.Equals(999));
                        default: 
                            break;
                    }
                }
                else
                {
                    // Same three flags as C13, for a field outside the table columns.
                    if (fieldname_.ToString() == "C10008_T_1_2_2")
                    {
                        return dm_["CKYOTU_T_14_1_1"].I == 0 && dm_["CKYOTU_T_14_1_2"].I == 0 && dm_["CKYOTU_T_14_1_3"].I == 0;
                    }
                }
                return false;
            }

            /// <summary>
            /// Changes only fields that are already set to print.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                if (outrec_.IsPrint)
                {
                    switch (outrec_.FieldName._データ種類)
                    {
                        case DataKind.Value:
                            break;
                        case DataKind.FieldName:
                            switch (outrec_.FieldName.Column)
                            {
                                case "C5":
                                    // C5 is centred on rows with C4 = 2.
                                    if (this.DataRows[0][recno_]["C4"].Equals(2))
                                    {
                                        outrec_.Position.Alignment = System.Drawing.StringAlignment.Center;
                                    }
                                    break;
                                case "C6":
                                case "C15":
                                    if (dm_["CKYOTU_T_3_1_2"].I == 2) //個別申告経由連結申告
                                    {
                                        // A 1.7 mm regular font in the same family when
                                        // CKYOTU_T_3_1_2 is 2.
                                        outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 1.7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
                                    }
                                    break;
                                default:
                                    break;
                            }
                            // Hides column fields for records at or past _RowsCount.
                            outrec_.IsPrint = recno_ < _RowsCount;
                            break;
                        case DataKind.ItemName:
                            switch (outrec_.FieldName.ToString())
                            {
                                case "CKYOTU_T_3_1_2":
                                    // Shows an item only when the flag's value as text equals its
                                    // 個別判定要素.
                                    outrec_.IsPrint = dm_[outrec_.FieldName.ToString()].I.ToString().Equals(outrec_.Jyoken.個別判定要素);
                                    break;
                                case "C10008_T_2_1_1": //対象書式XX欄
                                case "C10008_T_2_1_2":
                                    if (dm_["CKYOTU_T_3_1_2"].I == 2) //個別申告経由連結申告
                                    {
                                        outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 1.7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
                                    }
                                    break;
                                default:
                                    break;
                            }
                            // A truncation unit of 1000 appends a comma to non-empty text; an
                            // empty text gets nothing added.
                            if (outrec_.OutFormat.切捨単位 == 1000)
                            {
                                outrec_.Text[0] += string.IsNullOrEmpty(outrec_.Text[0]) ? string.Empty : ",";
                            }
                            else
                            {
                                // An item whose 個別判定要素 is "合計" prints only when CurPageNo equals
                                // MaxPageNo.
                                if (outrec_.Jyoken.個別判定要素.Equals("合計"))
                                    outrec_.IsPrint = base.CurPageNo == base.MaxPageNo;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }     
        }

    }
}
