/*
 * Prints a form whose detail rows come from a table derived from the id, three rows a page, sorted
 * by VIEWIDX. The drawer sets the page count from those rows. Zero, on onJyokenZero, tests whether
 * a paired source value is nonzero, and JyokenPrint, on onJudgeJyoken, keeps total records to the
 * last page.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using System.Data;
using Microsoft.VisualBasic;

namespace Hand.Fendevio.Hojin37 {
    class PrintH16090 : PrintClass {
        static int _RowsCount;
        public PrintH16090(string id_, DataManager dm_)
            : base(id_, dm_) {
            this.drawClasses.Add(new DrawH16090(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        static readonly int _row1 = 3;

        class DrawH16090 : HojinDrawClass {
            public DrawH16090(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                int recCount = PrintUtility.RecordCount(dm_.T.Tables[id_.Substring(0, 6) + "1"], string.Empty);
                // Ceiling division, three rows a page: 7 records give (7 + 2) / 3 = 3 pages, and
                // with no records the form still gets one page.
                this.MaxPageNo = (recCount > 0 ? (recCount + (PrintH16090._row1 - 1)) / PrintH16090._row1 : 1);
                this.DataRows = new DataRow[1][];
                // Rows are taken from the table named by the first six characters of the id plus
                // "1", ordered by VIEWIDX, the same table the page count above reads.
                this.DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + "1"].Select(string.Empty, "VIEWIDX");
                this.onJyokenZero += Zero;
                this.onJudgeJyoken += JyokenPrint;
            }
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {
                int i;
                // 要素１ is read as a one-based row set number, so "1" gives index 0; a value that
                // does not parse also gives 0.
                i = int.TryParse(fieldname_.要素１, out i) ? i - 1 : 0;
                switch (fieldname_.ToString()) {
                    // Detail fields test another column of the same record, cast to decimal; the
                    // total fields below test the C value of another data-manager field.
                    case "H16090_D_1_C15":
                        return (decimal)this.DataRows[i][recno_]["C11"] != 0;
                    case "H16090_D_1_C20":
                        return (decimal)this.DataRows[i][recno_]["C18"] != 0;
                    case "H16090_D_1_C38":
                        return (decimal)this.DataRows[i][recno_]["C34"] != 0;
                    case "H16090_T_2_1_5":
                        return dm_["H16090_T_2_1_1"].C != 0;
                    case "H16090_T_2_1_10":
                        return dm_["H16090_T_2_1_8"].C != 0;
                    case "H16090_T_2_1_20":
                        return dm_["H16090_T_2_1_16"].C != 0;
                    default:
                        return false;
                }
            }

            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
                if (outrec_.Jyoken.個別判定要素 == "合計") {
                    // Records marked 合計 print only on the final page, so on a three-page form they
                    // appear on page 3 alone.
                    outrec_.IsPrint = (this.CurPageNo == this.MaxPageNo);
                }
            }
        }
    }
}
