/*
 * Prepares a print form built from two data tables and decides, record by record, what gets
 * printed. The constructor loads both tables and fixes ten rows per page. It also computes a page
 * count for each table and registers JyokenPrint as the print-condition handler. JyokenPrint turns
 * every tenth row into a page-subtotal line when a table runs past one page. It joins split text
 * for two fields, and it prints a 合計 record only on the page matching its table's page count.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Data;

namespace Hand.Fendevio.Hojin37 {
    internal class PrintC06532 : Hand.Fendevio.Lambda.Print.PrintClass {

        public PrintC06532(string id_,
                           DataManager dm_)
            : base(id_, dm_) {

            this.DrawClasses.Add(new DrawC06532(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawC06532 : HojinDrawClass {

            private DataTable[] TBLC06532;
            private int[] _RowsCount;
            private int _row;
            /// <summary>
            /// Page count per table, stored by table index; JyokenPrint compares it with CurPageNo
            /// to decide where a 合計 record prints.
            /// </summary>
            private int[] _MaxPageNo;

            public DrawC06532(string id_,
                           string printdll_,
                           DataManager dm_) : base(id_, printdll_, dm_) {

                TBLC06532 = new DataTable[2];
                _RowsCount = new int[2];
                // Rows per page; the page counts and the subtotal break in JyokenPrint both depend
                // on it.
                _row = 10;
                _MaxPageNo = new int[2];

                // DataRows keeps every row of each table under the same index as the table;
                // JyokenPrint uses its length to see whether a table spans more than one page.
                this.DataRows = new DataRow[2][];

                for (int i = 0; i < TBLC06532.Length; i++) {
                    // Table names are the first six characters of id_ plus 1 or 2, so an id
                    // starting with C06532 reads tables C065321 and C065322.
                    TBLC06532[i] = PrintHojin.CreateTempDataTable(dm_.T.Tables[id_.Substring(0, 6) + String.Format("{0}", i + 1)], String.Empty, _row, _row, false);
                    this.DataRows[i] = TBLC06532[i].Select();
                }
                // Integer division: 20 rows give 2 and 25 rows also give 2.
                _MaxPageNo[0] = TBLC06532[0].Rows.Count / _row;
                _MaxPageNo[1] = TBLC06532[1].Rows.Count / _row;
                // The larger of the two counts becomes MaxPageNo, so the longer table decides it.
                this.MaxPageNo = _MaxPageNo[0] > _MaxPageNo[1] ? _MaxPageNo[0] : _MaxPageNo[1];

                onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
            }

            private void JyokenPrint(ref OutRecClass outrec_,
                                     DataManager dm_,
                                     int recno_) {

                int i;
                
                // 要素１ is a one-based table number: "2" gives index 1, and text that does not parse
                // falls back to index 0.
                i = Int32.TryParse(outrec_.FieldName.要素１, out i) ? i - 1 : 0;

                if (outrec_.FieldName._データ種類 == DataKind.行データ) {

                    // Applies only when the table holds more than ten rows, on records 9, 19, 29
                    // and so on, where (recno_ + 1) is a multiple of ten.
                    if (this.DataRows[i].Length > _row && (recno_ + 1) % _row == 0) {

                        if (outrec_.FieldName.Column == "C0") {
                            if (outrec_.Code == DrawCode.背景画像) {
                                outrec_.Text[0] = "頁　　計";
                            }
                            else {
                                outrec_.IsPrint = false;
                            }
                        }
                        else {
                            // In the other columns only the left horizontal rule tagged 計
                            // survives, so the row's normal content is hidden.
                            outrec_.IsPrint = (outrec_.Code == DrawCode.罫線左横) && outrec_.Jyoken.個別判定要素.Equals("計");
                        }
                    }

                    switch (outrec_.FieldName.ToString()) {
                        case "C06532_D_1_C6":
                        case "C06532_D_2_C7":
                            string text = String.Empty;
                            // All text parts of these two fields are concatenated into a single
                            // element, so they print as one string.
                            foreach (string s in outrec_.Text) text += s;
                            outrec_.Text = new string[1];
                            outrec_.Text[0] = text;
                            break;
                    }
                }
                else {
                    // 計データの制御
                    if (outrec_.Jyoken.個別判定要素.Equals("合計")) outrec_.IsPrint = this.CurPageNo == _MaxPageNo[i];
                }
            }
        }
    }
}
