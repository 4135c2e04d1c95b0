/*
 * Prints the H16040 sheet from one table, with the same page count, row loading and C1 handling as
 * the other H16 sheets. Zero matches detail fields by column name alone and total fields by full
 * name, and returns true when the related amount sum is non-zero.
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
    /// 用紙ID：H16040 特定資産の譲渡等のあった場合の各種控除の特例適用に当たっての注意事項
    ///（特定の事業用資産の買換え）
    /// </summary>
    class PrintH16040 : PrintClass
    {
        public PrintH16040(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawH16040(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        /// <summary>
        /// Rows per page, used in the page count.
        /// </summary>
        private static int _row1 = 5;

        /// <summary>
        /// 雛形を印刷
        /// </summary>
        class DrawH16040 : HojinDrawClass
        {
            public DrawH16040(string id_, string printdll_, DataManager dm_)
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

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                DataKind datakind = (DataKind)fieldname_._データ種類;

                switch (datakind)
                {
                    case DataKind.明細部:
                        // Detail fields are matched by column only, whatever their tag, and every
                        // lookup reads DataRows[0].
                        switch (fieldname_.Column)
                        {
                            case "C29":  // ㉙債務
                                return (decimal)DataRows[0][recno_]["C26"] != decimal.Zero;
                            // C37 returns false when C12 + C26 + C32 is zero; 100, 0 and -100 give
                            // false.
                            case "C37":  // ㊲控除不足額
                                return (decimal)DataRows[0][recno_]["C12"] +
                                    (decimal)DataRows[0][recno_]["C26"] +
                                    (decimal)DataRows[0][recno_]["C32"] != decimal.Zero;
                            case "C62":  // ㊷控除不足額
                                return (decimal)DataRows[0][recno_]["C57"] +
                                    (decimal)DataRows[0][recno_]["C59"] != decimal.Zero;
                            default:
                                break;
                        }
                        break;
                    case DataKind.合計部:
                        switch (fieldname_.ToString())
                        {
                            case "H16040_T_2_1_11":  // ⑪既適用年度買換資産
                                return dm_["H16040_T_2_1_8"].C != decimal.Zero;
                            // ⑱ depends on the sum of three totals being non-zero.
                            case "H16040_T_2_1_18":  // ⑱買換資産
                                return dm_["H16040_T_2_1_2"].C +
                                    dm_["H16040_T_2_1_8"].C +
                                    dm_["H16040_T_2_1_14"].C != decimal.Zero;
                            // ㉟ depends on totals 30 and 32 together.
                            case "H16040_T_2_1_35":  // ㉟債務
                                return dm_["H16040_T_2_1_30"].C +
                                    dm_["H16040_T_2_1_32"].C != decimal.Zero;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
                // Unlisted fields and other data kinds return false.
                return false;
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string fieldname = outrec_.FieldName.ToString();
                // Only the C1 detail field is adjusted, using the current row's C1 text.
                if (fieldname == "H16040_D_1_C1")
                {
                    H16SyuruiStringAdjust(ref outrec_, this.DataRows[0][recno_]["C1"].ToString());
                }
            }
        }
    }
}
