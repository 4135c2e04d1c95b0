/*
 * Prints the H16060 attachment from two detail tables, H160601 and H160602. The outer class always
 * hands the id H16061 to its single draw class. That class counts the filled rows in each table,
 * takes the larger page count, loads both tables in VIEWIDX order into two row arrays, and hooks
 * Zero and an empty JyokenPrint. Zero picks the array by the field's 要素１ for detail fields and
 * reads the DataManager for total fields.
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
    /// H16060  株式等譲渡所得割額の控除に係る付表
    /// </summary>
    class PrintH16060 : PrintClass
    {
        public PrintH16060(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // The draw class gets this fixed id whatever id_ was passed.
            string idsyubetsu = "H16061";
            drawClasses.Add(new DrawH16060(idsyubetsu, PrintHojin.PRINTDATADLL, dm_));
        }
        /// <summary>
        /// Rows per page for each table, indexed in the same order as DataRows.
        /// </summary>
        private static int[] _row = { 5, 5 };
        /// <summary>
        /// Static, so each construction overwrites the counts for both tables.
        /// </summary>
        private static int[] _RowsCount = new int[2];

        class DrawH16060 : HojinDrawClass
        {
            public DrawH16060(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Table names come from this fixed prefix, not from id_.
                string strC = "H16060";
                int maxpage = 1;
                if (dm_ != null)
                {
                    _RowsCount[0] = Hand.Fendevio.Lambda.Print.PrintUtility.RecordCount(dm_.T.Tables[strC + "1"], string.Empty);
                    if (_RowsCount[0] > 0)
                    {
                        // Adds one row before dividing: 4 rows give (4 + 5) / 5 = 1 page and 5
                        // rows give 2. An empty table leaves the default of 1.
                        maxpage = (_RowsCount[0] + _row[0]) / _row[0];
                    }
                    _RowsCount[1] = Hand.Fendevio.Lambda.Print.PrintUtility.RecordCount(dm_.T.Tables[strC + "2"], string.Empty);
                    if (_RowsCount[1] > 0)
                    {
                        int maxpage1 = (_RowsCount[1] + _row[1]) / _row[1];
                        // The sheet takes as many pages as the longer table needs; counts of 3 and
                        // 12 give 1 and 3 pages, so the sheet gets 3.
                        maxpage = maxpage1 > maxpage ? maxpage1 : maxpage;
                    }
                }
                this.MaxPageNo = maxpage;
                DataRows = new DataRow[2][];
                DataRows[0] = dm_.T.Tables[strC + "1"].Select(string.Empty, "VIEWIDX");
                DataRows[1] = dm_.T.Tables[strC + "2"].Select(string.Empty, "VIEWIDX");

                this.onJyokenZero += Zero;
                this.onJudgeJyoken += JyokenPrint;
            }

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
                            // (15) returns false when C11 plus C13 is zero, including when they
                            // cancel out.
                            case "H16060_D_1_C15":  // (15) （うち譲渡損失額）
                                return (decimal)DataRows[fieldno][recno_]["C11"] +
                                    (decimal)DataRows[fieldno][recno_]["C13"] != decimal.Zero;
                            case "H16060_D_1_C28":  // (28）(うち譲渡損失額）
                                return (decimal)DataRows[fieldno][recno_]["C26"] != decimal.Zero;
                            case "H16060_D_2_C6":  // （６）
                                return (decimal)DataRows[fieldno][recno_]["C2"] != decimal.Zero;
                            default:
                                break;
                        }
                        break;
                    case DataKind.合計部:
                        switch (fieldname_.ToString())
                        {
                            case "H16060_T_1_1_9":  // （９）
                                // (9) depends on totals 5 and 7 together.
                                return dm_["H16060_T_1_1_5"].C +
                                    dm_["H16060_T_1_1_7"].C != decimal.Zero;
                            case "H16060_T_1_1_16":  // (16）
                                return dm_["H16060_T_1_1_14"].C != decimal.Zero;
                            case "H16060_T_2_1_5":  // （５）
                                return dm_["H16060_T_2_1_1"].C != decimal.Zero;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
                return false;
            }

            /// <summary>
            /// Registered with onJudgeJyoken but empty, so this callback changes no field.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
            }
        }
    }
}
