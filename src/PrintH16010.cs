/*
 * Prints the H16010 sheet from one table. The draw class sets the page count from the filled rows,
 * loads them in VIEWIDX order and hooks two callbacks. Zero answers, for a fixed set of detail and
 * total fields, whether a related amount, or the sum of two, is non-zero. JyokenPrint hands each
 * row's C1 text to H16SyuruiStringAdjust when the C1 field is drawn. Detail fields read the loaded
 * rows, while total fields read the DataManager by field name.
 */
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
    /// 用紙ID：H16010 特定資産の譲渡等のあった場合の各種控除の特例適用に当たっての注意事項
    ///（特定資産の譲渡等の届出（住宅用・事業用））
    /// H16020 特定資産の譲渡等のあった場合の各種控除の特例適用に当たっての注意事項
    ///（特定資産の譲渡等の届出（住宅用・事業用を除く））
    /// </summary>
    class PrintH16010 : PrintClass
    {
        public PrintH16010(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawH16010(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        /// <summary>
        /// Rows per page, used in the page count.
        /// </summary>
        private static int _row1 = 5;

        /// <summary>
        /// 雛形を印刷
        /// </summary>
        class DrawH16010 : HojinDrawClass
        {
            public DrawH16010(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Counts only up to the last filled row, so trailing empty rows add no pages.
                int count = PrintUtility.RecordCount(dm_.T.Tables[id_.Substring(0, 6) + "1"], string.Empty);
                // Adds one row before rounding up: 4 rows give (4 + 5) / 5 = 1 page and 5 rows
                // give 2. With no filled row, MaxPageNo is not set here.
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
            /// 印刷する/しないを決めるメソッドです。
            /// </summary>
            /// <param name="fieldname_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            /// <returns></returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                int fieldno;
                // The data kind decides the source: detail fields read the row arrays, and total
                // fields read the DataManager.
                DataKind datakind = (DataKind)fieldname_._データ種類;

                switch (datakind)
                {
                    case DataKind.明細部:
                        // 明細部には複数枚のフィールドがある。
                        fieldno = int.TryParse(fieldname_.要素１, out fieldno) ? fieldno - 1 : 0;
                        switch (fieldname_.ToString())
                        {
                            case "H16010_D_1_C20":  // ⑳買換資産
                                return (decimal)DataRows[fieldno][recno_]["C15"] != decimal.Zero;
                            case "H16010_D_1_C37":  // ㊲買換資産
                                return (decimal)DataRows[fieldno][recno_]["C34"] != decimal.Zero;
                            case "H16010_D_1_C44":  // ㊹買換資産
                                return (decimal)DataRows[fieldno][recno_]["C41"] != decimal.Zero;
                            // C62 depends on C57 plus C59, so it returns false when both are zero
                            // or when they cancel out, as with 100 and -100.
                            case "H16010_D_1_C62":  // ㊷譲渡資産-行
                                return (decimal)DataRows[fieldno][recno_]["C57"] +
                                    (decimal)DataRows[fieldno][recno_]["C59"] != decimal.Zero;
                            case "H16010_D_1_C65":  // ㊺譲渡資産-行
                                return (decimal)DataRows[fieldno][recno_]["C63"] != decimal.Zero;
                            default:
                                break;
                        }
                        break;
                    case DataKind.合計部:
                        switch (fieldname_.ToString())
                        {
                            // Each total is looked up by its full field name and compared through
                            // its C value.
                            case "H16010_T_2_1_6":  // ⑥買換資産
                                return dm_["H16010_T_2_1_2"].C != decimal.Zero;
                            case "H16010_T_2_1_20":  // ⑳買換資産
                                return dm_["H16010_T_2_1_18"].C != decimal.Zero;
                            case "H16010_T_2_1_25":  // ㉕買換資産
                                return dm_["H16010_T_2_1_23"].C != decimal.Zero;
                            case "H16010_T_2_1_38":  // ㊳譲渡資産-行
                                return dm_["H16010_T_2_1_33"].C +
                                    dm_["H16010_T_2_1_35"].C != decimal.Zero;
                            case "H16010_T_2_1_41":  // ㊶譲渡資産-行
                                return dm_["H16010_T_2_1_39"].C != decimal.Zero;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
                // Any unlisted field, and any data kind other than detail or total, returns false.
                return false;
            }
            /// <summary>
            /// 印刷条件による印刷判定です。
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string fieldname = outrec_.FieldName.ToString();
                // Only the C1 detail field is adjusted, using the C1 text of the current row.
                if (fieldname == "H16010_D_1_C1")
                {
                    H16SyuruiStringAdjust(ref outrec_, this.DataRows[0][recno_]["C1"].ToString());
                }
            }
        }
    }
}
