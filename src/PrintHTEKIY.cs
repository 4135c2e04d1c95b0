/*
 * Prints the HTEKIY1 rows whose C7 is nonzero, twenty a page, sorted by C6 and then VIEWIDX.
 * GetMaxPage counts pages with the same filter, so the page count and the printed rows agree. The
 * drawer's handlers write page numbers, reformat fields, shrink the font of short HTEKIY_T_1_1_1
 * text and make Zero true for one field.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Drawing;

namespace Hand.Fendevio.Hojin37 {
    class PrintHTEKIY : PrintClass {

        public PrintHTEKIY(string id_, DataManager dm_)
            : base(id_, dm_) {
            this.drawClasses.Add(new DrawHTEKIY(this.ID, PrintHojin.PRINTDATADLL, dm_));
        }

        public static int GetMaxPage(DataManager dm_) {
            int MaxPageNo = 1;
            try {
                int _rowLines = 20;
                DataRow[] rows = dm_.T.Tables["HTEKIY1"].Select("C7 <> 0.0");
                if (rows.Length != 0) {
                    // 41 matching rows give (40 / 20) + 1 = 3 pages; no rows, a missing table or
                    // any exception leaves 1.
                    MaxPageNo = ((rows.Length - 1) / _rowLines) + 1;
                }
            }
            catch {
            }
            return MaxPageNo;

        }

        class DrawHTEKIY : HojinDrawClass {
            public DrawHTEKIY(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables["HTEKIY1"].Select("C7 <> 0.0", "C6, VIEWIDX");
                this.MaxPageNo = PrintHTEKIY.GetMaxPage(dm_);

                this.onJudgeJyoken += JokenPrint;
                this.onProcessData += ProcessDataEx;
                this.onJyokenZero += Zero;
            }

            void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
                switch (outrec_.FieldName.ToString()) {
                    case "Print_Total":
                        // Page numbers are right-aligned in two characters, so page 3 prints as "
                        // 3".
                        outrec_.Text[0] = base.MaxPageNo.ToString().PadLeft(2);
                        break;
                    case "Print_Page":
                        outrec_.Text[0] = base.CurPageNo.ToString().PadLeft(2);
                        break;
                    case "X_SEIRIBANGO":
                        // Full-width spaces become two half-width spaces before narrowing, and
                        // then the text is padded to 固定桁数.
                        string str = Microsoft.VisualBasic.Strings.StrConv(outrec_.Text[0].Replace("　", "  "), Microsoft.VisualBasic.VbStrConv.Narrow, 0);
                        outrec_.Text[0] = str.PadRight(outrec_.OutFormat.固定桁数);
                        break;

                    case "K01000_T_1_1_54":
                        outrec_.IsPrint = dm_["K01000_T_4_1_1"].I == 0;
                        break;
                }
            }

            void ProcessDataEx(ref OutRecClass outrec_) {
                if ((outrec_.FieldName.ToString() == "HTEKIY_T_1_1_1") && ((outrec_.Jyoken.条件あり)
                                                           && (System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(outrec_.Text[0]) < 23))) {
                    float size = 2.6f;
                    outrec_.Font = new System.Drawing.Font(outrec_.Font.Name, size, outrec_.Font.Style, GraphicsUnit.Millimeter);

                }
            }

            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {
                if (fieldname_.ToString() == "H04000_T_13_1_1") {
                    return true;
                }
                else {
                    return false;
                }

            }
        }
    }
}
