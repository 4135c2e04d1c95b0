/*
 * Defines a print form over two tables that uses the same paging and record rules as its sibling
 * forms. The constructor reads both tables, sets ten rows per page, computes each table's page
 * count and hooks JyokenPrint into onJudgeJyoken. For each output record, JyokenPrint picks the
 * table from 要素１. It rewrites every tenth row of a multi-page table as a page-subtotal line,
 * merges the text of two fields, and limits 合計 records to the page equal to that table's count.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Data;

namespace Hand.Fendevio.Hojin37 {
    internal class PrintC06533 : Hand.Fendevio.Lambda.Print.PrintClass {

        public PrintC06533(string id_,
                           DataManager dm_)
            : base(id_, dm_) {

            this.DrawClasses.Add(new DrawC06533(id_, PrintHojin.PRINTDATADLL, dm_));
        }


        private class DrawC06533 : HojinDrawClass {

            private DataTable[] TBLC06533;
            private int[] _RowsCount;
            private int _row;
            /// <summary>
            /// Holds each table's page count; a 合計 record prints only when CurPageNo equals the
            /// entry for its table.
            /// </summary>
            private int[] _MaxPageNo;


            public DrawC06533(string id_,
                           string printdll_,
                           DataManager dm_) : base(id_, printdll_, dm_) {

                TBLC06533 = new DataTable[2];
                _RowsCount = new int[2];
                // Ten rows per page; used both for the page counts and for spotting subtotal rows.
                _row = 10;
                _MaxPageNo = new int[2];

                this.DataRows = new DataRow[2][];

                for (int i = 0; i < TBLC06533.Length; i++) {
                    // Tables are looked up by the first six characters of id_ followed by 1 or 2,
                    // for example C065331 and C065332 when the id starts with C06533.
                    TBLC06533[i] = PrintHojin.CreateTempDataTable(dm_.T.Tables[id_.Substring(0, 6) + String.Format("{0}", i + 1)], String.Empty, _row, _row, false);
                    this.DataRows[i] = TBLC06533[i].Select();
                }
                // Integer division, so 30 rows give 3 and 35 rows also give 3.
                _MaxPageNo[0] = TBLC06533[0].Rows.Count / _row;
                _MaxPageNo[1] = TBLC06533[1].Rows.Count / _row;
                // MaxPageNo takes the larger count, so the table with more rows sets it.
                this.MaxPageNo = _MaxPageNo[0] > _MaxPageNo[1] ? _MaxPageNo[0] : _MaxPageNo[1];

                onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
            }

            private void JyokenPrint(ref OutRecClass outrec_,
                                     DataManager dm_,
                                     int recno_) {

                int i;

                // Converts the one-based table number in 要素１ to an index, so "1" gives 0; text
                // that does not parse also gives 0.
                i = Int32.TryParse(outrec_.FieldName.要素１, out i) ? i - 1 : 0;

                if (outrec_.FieldName._データ種類 == DataKind.行データ) {

                    // A subtotal line is produced only for tables longer than ten rows, at records
                    // 9, 19, 29 and so on.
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
                            // Other columns print only their left horizontal rule tagged 計, so the
                            // subtotal line stays empty apart from that rule.
                            outrec_.IsPrint = (outrec_.Code == DrawCode.罫線左横) && outrec_.Jyoken.個別判定要素.Equals("計");
                        }
                    }

                    switch (outrec_.FieldName.ToString()) {
                        case "C06533_D_1_C6":
                        case "C06533_D_2_C7":
                            string text = String.Empty;
                            // Merges all text parts of these fields into one string, so the Text
                            // array afterwards has exactly one element.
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
