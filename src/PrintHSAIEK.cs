/*
 * Prints a form whose detail rows come from the table named by the id's first six characters plus
 * "1", four rows a page, sorted by VIEWIDX. Its onProcessData handler replaces the text of
 * UNICOD_T_1_1_18 with a fixed two-line label.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin37 {
    class PrintHSAIEK : PrintClass {
        public PrintHSAIEK(string id_, DataManager dm_)
            : base(id_, dm_) {
            this.drawClasses.Add(new DrawHSAIEK(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        static readonly int _row1 = 4;

        class DrawHSAIEK : HojinDrawClass {
            public DrawHSAIEK(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                int recCount =
                    PrintUtility.RecordCount(dm_.T.Tables[id_.Substring(0, 6) + "1"],
                                                        string.Empty);
                if ((recCount > 0) && (dm_ != null)) {
                    // Ceiling division: 9 records give (9 + 3) / 4 = 3 pages; with no records
                    // MaxPageNo is left unchanged.
                    this.MaxPageNo = (recCount + (PrintHSAIEK._row1 - 1)) / PrintHSAIEK._row1;
                }
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + "1"].Select(string.Empty, "VIEWIDX");
                this.onProcessData += UnicodeChar;
            }

            void UnicodeChar(ref OutRecClass outrec_) {
                if (outrec_.FieldName.ToString() == "UNICOD_T_1_1_18") {
                    // A new two-element array replaces whatever text the record held, one line per
                    // element.
                    outrec_.Text = new string[2];
                    outrec_.Text[0] = "同上のうち保険金等";
                    outrec_.Text[1] = "により補塡された金額";
                }
            }

        }
    }
}
