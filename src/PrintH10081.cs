/*
 * Prints tables H100801 and H100802 with one drawing class at three rows per page each, counting
 * at least one page per table so the form still prints when both are empty. Each table's own page
 * count is kept in _pageNoToViewTotal. The print-condition handler uses it to show a table's total
 * fields only on that table's last page, while the zero handler checks data manager totals.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Drawing;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH10081 : PrintClass
    {
        public PrintH10081(string id, DataManager dm)
            : base(id, dm)
        {
            this.DrawClasses.Add(new DrawH10081(this.ID, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawH10081 : HojinDrawClass
        {
            /// <summary>
            /// Holds the page count of each table, with the same indexes as fullTableName and
            /// DataRows; no value is ever below 1.
            /// </summary>
            private int[] _pageNoToViewTotal;

            public DrawH10081(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                //******↓↓↓↓↓↓↓↓↓↓**** ここから　空データ対応に寄せて変更します。予備枠作って　データがなくてもお作表示できるようにします

                string[] fullTableName = new string[] {
                                                              "H100801"
                                                              , "H100802"
                                                            };
                int[] cnt = new int[] {
                                                  3
                                                  , 3
                                                };

                _pageNoToViewTotal = new int[fullTableName.Length];

                for (int i = 0; i < fullTableName.Length; i++)
                {
                    int recordCount = PrintUtility.RecordCount(dm.T.Tables[fullTableName[i]], "");
                    // An empty table still counts as one page, and MaxPageNo takes the largest
                    // table. For example, 7 and 2 rows give 3 and 1 pages, so MaxPageNo becomes at
                    // least 3 and the second table's totals print on page 1.
                    _pageNoToViewTotal[i] = (recordCount > 0 ? (recordCount + cnt[i] - 1) / cnt[i] : 1);
                    this.MaxPageNo = Math.Max(_pageNoToViewTotal[i], this.MaxPageNo);
                }

                this.DataRows = new DataRow[fullTableName.Length][];
                // ソート追加 2013.10.30
                for (int i = 0; i < fullTableName.Length; i++)
                {
                    this.DataRows[i] = dm.T.Tables[fullTableName[i]].Select("", "VIEWIDX");
                }

                //******↑↑↑↑↑↑↑↑↑↑****** ここまで　空データ対応 寄せて変更します。予備枠作って　データがなくてもお作表示できるようにします

                this.onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);

                onJyokenZero += new DrawClass.JyokenZero(Zero);
            }
            /// <summary>
            /// Adjusts one output record before it is drawn. Non-empty text of field H10080_D_1_C2
            /// gets column C1 of row recno as a prefix, while empty text gets no prefix. Total
            /// fields are limited to the page that matches their table's page count.
            /// </summary>
            public void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                switch (outrec.FieldName.ToString())
                {
                    //単一シート用
                    case "H10080_D_1_C2":
                        if (outrec.Text[0] != "")
                        {
                            outrec.Text[0] = this.DataRows[0][recno]["C1"].ToString() + outrec.Text[0];
                        }
                        break;
                    case "H10080_T_2_1_1":
                    case "H10080_T_2_1_2":
                        // CurPageNo is compared with the stored page count, so these totals show
                        // only on the last page of H100801, or on page 1 when that table is empty.
                        outrec.IsPrint = (CurPageNo == _pageNoToViewTotal[0]);
                        break;
                    case "H10080_T_7_1_1":
                    case "H10080_T_7_1_2":
                    case "H10080_T_7_1_3":
                    case "H10080_T_7_1_4":
                        outrec.IsPrint = (CurPageNo == _pageNoToViewTotal[1]);
                        break;
                }
            }
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H10080_T_4_1_3":
                    case "H10080_T_8_1_3":
                        // Both fields depend on the same entry, H10080_T_4_1_2, and recno is not
                        // used.
                        return dm["H10080_T_4_1_2"].C != 0;
                    case "H10080_T_8_1_4":
                        return dm["H10080_T_6_1_5"].C != 0;
                }
                return false;
            }
        }
    }
}
