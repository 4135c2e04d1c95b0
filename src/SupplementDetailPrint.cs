/*
 * Prints a detail form from table C100051 in one or two draw passes. The constructor counts the
 * table's rows into the static _RowsCount, then adds a main draw and, when there are more than
 * seven rows, a second draw whose id ends in "_1". The main draw lists the rows itself if they
 * fit, or else shows one placeholder row, while the suffixed draw lists every row across pages of
 * fourteen. Each draw hooks Zero and JyokenPrint into the base class events, and all of them read
 * _RowsCount, so it must be set before any draw is built.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    internal class SupplementDetailPrint : PrintClass
    {
        /// <summary>
        /// Most rows the main draw lists itself; one more row moves the listing to the suffixed
        /// draw.
        /// </summary>
        private static readonly int _row = 7;
        /// <summary>
        /// Rows per page on the suffixed draw, used only to work out its page count.
        /// </summary>
        private static readonly int _rowJiyo = 14;
        /// <summary>
        /// Static, so every instance shares it and each new SupplementDetailPrint overwrites it;
        /// the draw constructors and both callbacks read it as the row count of the current print.
        /// </summary>
        private static int _RowsCount = 0;

        public SupplementDetailPrint(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Counted before the draws are created because their constructors branch on it.
            _RowsCount = PrintUtility.RecordCount(dm_.T.Tables["C100051"], string.Empty);
            
            this.DrawClasses.Add(new SupplementDetailDraw(id_, PrintHojin.PRINTDATADLL, dm_));
            // For example, 8 rows add the second draw and 7 rows do not.
            if (_RowsCount > _row)
                this.DrawClasses.Add(new SupplementDetailDraw(id_+"_1", PrintHojin.PRINTDATADLL, dm_));
        }

        private class SupplementDetailDraw : HojinDrawClass
        {
            public SupplementDetailDraw(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // A single row set; both callbacks index into DataRows[0] with the record number.
                this.DataRows = new DataRow[1][];

                string tablename = "C100051";
                // The main draw gets the plain id and the second gets id_ plus "_1", so this
                // length test tells them apart only while the base id has at most six characters.
                if (id_.Length <= 6)
                {
                    if (_RowsCount <= _row)
                    {
                        this.DataRows[0] = dm_.T.Tables[tablename].Select(string.Empty, "VIEWIDX");
                    }
                    else
                    {
                        // With too many rows for the main form, a one-row table with the same
                        // columns stands in (Clone copies the schema, not the data).
                        DataTable tmpTable = new DataTable();
                        tmpTable = dm_.T.Tables[tablename].Clone();
                        DataRow tmp = tmpTable.NewRow();
                        tmp["C2"] = string.Empty;
                        // C4 = -1 marks this placeholder; Zero returns false for every column of
                        // it.
                        tmp["C4"] = -1;
                        tmp["C5"] = "＜ 別　紙　明　細 ＞";
                        // Columns C6 to C21 are set to decimal zero so none of them is left empty.
                        for (int i = 6; i <= 21; i++)
                        {
                            tmp[string.Format("C{0}", i)] = 0m;
                        }
                        tmpTable.Rows.Add(tmp);
                        // Select with no arguments returns the one added row.
                        this.DataRows[0] = tmpTable.Select();
                    }
                }
                else
                {
                    this.DataRows[0] = dm_.T.Tables[tablename].Select(string.Empty, "VIEWIDX");
                    // Integer ceiling of _RowsCount / 14: 15 rows give (15 + 13) / 14 = 2 pages,
                    // and 14 rows give 1.
                    this.MaxPageNo = (_RowsCount + _rowJiyo - 1) / _rowJiyo;
                }

                // The base class calls these two methods through its events while it lays out
                // fields.
                this.onJyokenZero += new JyokenZero(this.Zero);
                this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
            }

            /// <summary>
            /// For table columns of existing records, the result depends on the row's C4 and C3 and
            /// on flags read from dm_; outside that case only C10005_T_1_2_2 can give true.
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
                    // Text in C3 that does not parse as an integer gives -1.
                    legalDueDate = int.TryParse(this.DataRows[0][recno_]["C3"].ToString(), out legalDueDate) ? legalDueDate : -1;
                    // Last three digits of a positive C3, otherwise -1: 5199 gives 199, 3000 gives
                    // 0, and 0 or -1 give -1.
                    int curjyogai = legalDueDate > 0 ? legalDueDate % 1000 : -1;
                    switch (fieldname_.Column)
                    {
                        case "C6":
                            return true;
                        case "C15": //連結（ＣＫＹＯＴＵ－Ｔ－３－１－２=０,３,４）（申告区分（ＣＫＹＯＴＵ－Ｔ－３－１－２））
                            // True when the flag is 0, 3 or 4.
                            return dm_["CKYOTU_T_3_1_2"].I.Equals(0) || dm_["CKYOTU_T_3_1_2"].I.Equals(3) || dm_["CKYOTU_T_3_1_2"].I.Equals(4);
                        case "C10":
                            // C10 and the pair C11/C12 split on whether CKYOTU_T_6_1_1 names
                            // 外形標準課税法人 (C10 when it does not, C11/C12 when it does), and both need
                            // C4 = 2 and a C3 ending in 000.
                            return isJiyo && curjyogai.Equals(0) && !dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString());
                        case "C11":
                        case "C12":
                            return isJiyo && curjyogai.Equals(0) && dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString());
                        case "C19":
                            // The same split holds for C19 against C20/C21, with the added
                            // conditions that CKKISO_T_1_1_6 is "該当" and CKYOTU_T_3_1_2 is 0, 3 or
                            // 4.
                            return isJiyo && curjyogai.Equals(0)
                                            && dm_["CKKISO_T_1_1_6"].S == "該当"
                                            && !dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString())
                                            && (dm_["CKYOTU_T_3_1_2"].I.Equals(0) || dm_["CKYOTU_T_3_1_2"].I.Equals(3) || dm_["CKYOTU_T_3_1_2"].I.Equals(4));
                        case "C20":
                        case "C21":
                            return isJiyo && curjyogai.Equals(0)
                                            && dm_["CKKISO_T_1_1_6"].S == "該当"
                                            && dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString())
                                            && (dm_["CKYOTU_T_3_1_2"].I.Equals(0) || dm_["CKYOTU_T_3_1_2"].I.Equals(3) || dm_["CKYOTU_T_3_1_2"].I.Equals(4));
                        case "C13":
                            return dm_["CKYOTU_T_14_1_1"].I == 0 && dm_["CKYOTU_T_14_1_2"].I == 0;
                        case "C14":
                            // C14 adds a row test to C13's flags: C4 = 2 and a C3 ending in 000,
                            // 199 or 999.
                            return (dm_["CKYOTU_T_14_1_1"].I == 0 && dm_["CKYOTU_T_14_1_2"].I == 0) && isJiyo && (curjyogai.Equals(0) || curjyogai.Equals(199) || curjyogai.Equals(999));
                        // Any other column ends in the false at the bottom.
                        default: 
                            break;
                    }
                }
                else
                {
                    // Reached for fields that are not table columns and for record numbers at or
                    // past _RowsCount.
                    if (fieldname_.ToString() == "C10005_T_1_2_2")
                    {
                        //作成会社（ＣＫＹＯＴＵ－Ｔ－１４－１－１=０）（'税理士法人'／個人）（（ＣＫＹＯＴＵ－Ｔ－１４－１－２=０））
                        return dm_["CKYOTU_T_14_1_1"].I == 0 && dm_["CKYOTU_T_14_1_2"].I == 0;
                    }
                }
                return false;
            }

            /// <summary>
            /// Adjusts a field that is already set to print: its alignment, font, text, or whether
            /// it still prints.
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
                                    if (this.DataRows[0][recno_]["C4"].Equals(2))
                                    {
                                        // Rows with C4 = 2 get their C5 text centred.
                                        outrec_.Position.Alignment = System.Drawing.StringAlignment.Center;
                                    }
                                    break;
                                case "C6":
                                case "C15":
                                    if (dm_["CKYOTU_T_3_1_2"].I == 2) //個別申告経由連結申告
                                    {
                                        // Same font family at 1.7 mm regular when CKYOTU_T_3_1_2
                                        // is 2.
                                        outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 1.7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
                                    }
                                    break;
                                default:
                                    break;
                            }
                            // Record numbers at or past _RowsCount print nothing, so unused lines
                            // stay blank.
                            outrec_.IsPrint = recno_ < _RowsCount;
                            break;
                        case DataKind.ItemName:
                            switch (outrec_.FieldName.ToString())
                            {
                                case "CKYOTU_T_3_1_2":
                                    // Prints only where the flag's integer value as text equals
                                    // the item's 個別判定要素, so each variant of the item appears for
                                    // its own value.
                                    outrec_.IsPrint = dm_[outrec_.FieldName.ToString()].I.ToString().Equals(outrec_.Jyoken.個別判定要素);
                                    break;
                                case "C10005_T_2_1_1": //対象書式XX欄
                                case "C10005_T_2_1_2":
                                    if (dm_["CKYOTU_T_3_1_2"].I == 2) //個別申告経由連結申告
                                    {
                                        outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 1.7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
                                    }
                                    break;
                                default:
                                    break;
                            }
                            // Items with a truncation unit of 1000 get a comma after any non-empty
                            // text, so "12" becomes "12,", while empty text stays empty.
                            if (outrec_.OutFormat.切捨単位 == 1000)
                            {
                                outrec_.Text[0] += string.IsNullOrEmpty(outrec_.Text[0]) ? string.Empty : ",";
                            }
                            else
                            {
                                // Otherwise an item whose 個別判定要素 is "合計" prints only when the
                                // current page is the last one.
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
