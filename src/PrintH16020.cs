/*
 * Prints the H16020 sheet from one table. It follows the same page count and row loading as
 * H16010, with its own field-to-column pairs in Zero. JyokenPrint does more here: it passes the C1
 * text to H16SyuruiStringAdjust and prints C31 as a month only when the date columns C10 to C12
 * meet a fixed test. It shows C39 and C41 only when their own value is non-zero, and the total
 * field 22 only when its DataManager value is non-zero.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Drawing;
//using Hand.Control;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 用紙ID：H16020 特定資産の譲渡等のあった場合の各種控除の特例適用に当たっての注意事項
    ///（譲渡資産)
    /// </summary>
    class PrintH16020 : PrintClass
    {
        public PrintH16020(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawH16020(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        /// <summary>
        /// Rows per page, used in the page count.
        /// </summary>
        private static int _row1 = 5;

        /// <summary>
        /// 雛形を印刷
        /// </summary>
        class DrawH16020 : HojinDrawClass
        {
            public DrawH16020(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Counts only up to the last filled row, so trailing empty rows add no pages.
                int count = PrintUtility.RecordCount(dm_.T.Tables[id_.Substring(0, 6) + "1"], string.Empty);

                // Adds one row before rounding up: 4 rows give 1 page and 5 rows give 2. With no
                // filled row, MaxPageNo is not set here.
                if (dm_ != null && count > 0)
                {
                    // 総ページ数
                    this.MaxPageNo = ((count) + 1 + (_row1 - 1)) / _row1;
                }
                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + "1"].Select(string.Empty, "VIEWIDX");
                this.onJyokenZero += Zero;
                this.onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// Each listed field returns true only when its source amount, or the sum of two
            /// amounts, is non-zero; every other field, and any other data kind, returns false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                int fieldno;
                DataKind datakind = (DataKind)fieldname_._データ種類;

                switch (datakind)
                {
                    case DataKind.明細部:
                        // 明細部には複数枚のフィールドがある。
                        fieldno = int.TryParse(fieldname_.要素１, out fieldno) ? fieldno - 1 : 0;
                        switch (fieldname_.ToString())
                        {
                            case "H16020_D_1_C20":  // ⑳買換資産
                                return (decimal)DataRows[fieldno][recno_]["C15"] != decimal.Zero;
                            case "H16020_D_1_C37":  // ㊲買換資産
                                return (decimal)DataRows[fieldno][recno_]["C34"] != decimal.Zero;
                            case "H16020_D_1_C50":  // ㊿買換資産
                                return (decimal)DataRows[fieldno][recno_]["C47"] != decimal.Zero;
                            // C68 returns false when C63 plus C65 is zero, including when the two
                            // cancel out.
                            case "H16020_D_1_C68":  // ㊽譲渡資産-行
                                return (decimal)DataRows[fieldno][recno_]["C63"] +
                                    (decimal)DataRows[fieldno][recno_]["C65"] != decimal.Zero;
                            case "H16020_D_1_C71":  // ㊻譲渡資産-行
                                return (decimal)DataRows[fieldno][recno_]["C69"] != decimal.Zero;
                            default:
                                break;
                        }
                        break;
                    case DataKind.合計部:
                        // Totals are looked up in the DataManager by full field name.
                        switch (fieldname_.ToString())
                        {
                            case "H16020_T_2_1_6":  // ⑥買換資産
                                return dm_["H16020_T_2_1_2"].C != decimal.Zero;
                            case "H16020_T_2_1_20":  // ⑳買換資産
                                return dm_["H16020_T_2_1_18"].C != decimal.Zero;
                            case "H16020_T_2_1_28":  // ㉘買換資産
                                return dm_["H16020_T_2_1_26"].C != decimal.Zero;
                            case "H16020_T_2_1_41":  // ㊶譲渡資産-行
                                return dm_["H16020_T_2_1_36"].C +
                                    dm_["H16020_T_2_1_38"].C != decimal.Zero;
                            case "H16020_T_2_1_44":  // ㊹譲渡資産-行
                                return dm_["H16020_T_2_1_42"].C != decimal.Zero;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
                return false;
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Each branch handles one field by its full name; all other fields are left as
                // they are.
                string fieldname = outrec_.FieldName.ToString();
                // H16020_D_1_C1：⑮譲渡のあった日の翌日から２年以内に有している資産
                if (fieldname == "H16020_D_1_C1")
                {
                    H16SyuruiStringAdjust(ref outrec_, this.DataRows[0][recno_]["C1"].ToString());
                }
                // 「月」
                // "H16020_D_1_C31":申告年月日の３年以上の年が分子
                else if (fieldname == "H16020_D_1_C31")
                {
                    // Because && binds tighter than ||, the test passes when C10 equals
                    // GengoShortString(5), or when C10 equals GengoShortString(4) and either C11
                    // is 19 with C12 of 4 or more, or C11 is 20 or more. C11 19 with C12 3 under
                    // GengoShortString(4) fails.
                    if (this.DataRows[0][recno_]["C10"].Equals(Utility.GengoShortString(5)) ||
                        this.DataRows[0][recno_]["C10"].Equals(Utility.GengoShortString(4)) &&
                        ((int)this.DataRows[0][recno_]["C11"] == 19 && (int)this.DataRows[0][recno_]["C12"] >= 4 ||
                         (int)this.DataRows[0][recno_]["C11"] >= 20))
                    {
                        // A month of zero is not printed; the code falls through to hide the
                        // field.
                        if (!this.DataRows[0][recno_]["C31"].Equals(0))
                        {
                            // The month number is written with the 月 suffix, so 7 prints as 7月.
                            outrec_.Text[0] = string.Format("{0}月", this.DataRows[0][recno_]["C31"]);
                            return;
                        }
                    }
                    // Reached when the date test fails or C31 is zero.
                    outrec_.IsPrint = false;
                }
                // "H16020_D_1_C39":申告年月日の２年以上の年が分母
                // "H16020_D_1_C41":９割以上利率
                else if (fieldname == "H16020_D_1_C39" ||
                    fieldname == "H16020_D_1_C41")
                {
                    // Both fields print only when their own column in the current row is not
                    // decimal zero.
                    outrec_.IsPrint = !(this.DataRows[0][recno_][outrec_.FieldName.Column].Equals(decimal.Zero));
                }
                // "H16020_T_2_1_22":残存利率
                else if (fieldname == "H16020_T_2_1_22")
                {
                    // The total is read from the DataManager under the same field name.
                    outrec_.IsPrint = !(dm_[fieldname].C.Equals(decimal.Zero));
                }
            }
        }
    }
}
