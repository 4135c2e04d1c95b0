/*
 * Builds a two-table print form whose paging and print conditions match the neighbouring forms.
 * Its constructor loads both tables, sets a ten-row page and stores each table's page count. It
 * then registers JyokenPrint, which resolves the table from 要素１ for every record. That handler
 * converts each tenth row of a long table into a page-subtotal line and collapses two fields' text
 * into one string. It also prints a 合計 record only on the page equal to its table's page count.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Data;

namespace Hand.Fendevio.Hojin37 {
    internal class PrintC06535 : Hand.Fendevio.Lambda.Print.PrintClass {

        public PrintC06535(string id_,
                           DataManager dm_)
            : base(id_, dm_) {

            this.DrawClasses.Add(new DrawC06535(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawC06535 : HojinDrawClass {

            private DataTable[] TBLC06535;
            private int[] _RowsCount;
            private int _row;
            /// <summary>
            /// Page count of each table by index, which JyokenPrint checks against CurPageNo before
            /// letting a 合計 record print.
            /// </summary>
            private int[] _MaxPageNo;


            public DrawC06535(string id_,
                           string printdll_,
                           DataManager dm_) : base(id_, printdll_, dm_) {

                TBLC06535 = new DataTable[2];
                _RowsCount = new int[2];
                // Ten rows per page, shared by the page-count division and the subtotal test.
                _row = 10;
                _MaxPageNo = new int[2];

                // One row array per table at the same index; its length tells JyokenPrint whether
                // subtotals are needed.
                this.DataRows = new DataRow[2][];

                for (int i = 0; i < TBLC06535.Length; i++) {
                    // Each table name is the first six characters of id_ plus 1 or 2, such as
                    // C065351 and C065352 for an id beginning C06535.
                    TBLC06535[i] = PrintHojin.CreateTempDataTable(dm_.T.Tables[id_.Substring(0, 6) + String.Format("{0}", i + 1)], String.Empty, _row, _row, false);
                    this.DataRows[i] = TBLC06535[i].Select();
                }
                // Integer division: 10 rows give 1, and 19 rows give 1 as well.
                _MaxPageNo[0] = TBLC06535[0].Rows.Count / _row;
                _MaxPageNo[1] = TBLC06535[1].Rows.Count / _row;
                // MaxPageNo is whichever count is larger.
                this.MaxPageNo = _MaxPageNo[0] > _MaxPageNo[1] ? _MaxPageNo[0] : _MaxPageNo[1];

                onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
            }

            private void JyokenPrint(ref OutRecClass outrec_,
                                     DataManager dm_,
                                     int recno_) {

                int i;

                // 要素１ is one-based, so "2" selects index 1; if it does not parse, index 0 is used.
                i = Int32.TryParse(outrec_.FieldName.要素１, out i) ? i - 1 : 0;

                if (outrec_.FieldName._データ種類 == DataKind.行データ) {

                    // Only tables with more than ten rows get a subtotal line, at every record
                    // where (recno_ + 1) is a multiple of ten.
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
                            // Outside C0, only the left horizontal rule tagged 計 is printed on the
                            // subtotal line.
                            outrec_.IsPrint = (outrec_.Code == DrawCode.罫線左横) && outrec_.Jyoken.個別判定要素.Equals("計");
                        }
                    }

                    switch (outrec_.FieldName.ToString()) {
                        case "C06535_D_1_C6":
                        case "C06535_D_2_C7":
                            string text = String.Empty;
                            // These two fields are rebuilt as a single-element Text array holding
                            // all their parts joined in order.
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
