/*
 * Prints two row groups on one form, from tables H172081 and H172082, three rows per page each.
 * The constructor computes a page count per group, takes the larger as MaxPageNo and loads each
 * table in VIEWIDX order as its own DataRows group. JyokenPrint, attached to onJudgeJyoken,
 * compares the current page with these stored counts, so each pair of total fields prints only on
 * its own group's last page.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Shared.Print;

namespace Hand.Fendevio.Hojin37 {
    /// <summary>
    /// 別表十七(四)の五（二） 通算欠損金額の計算に関する明細書（中心法人の清算開始日前１年以内に事業年度開始日がある加入法人に係るものか判定する用）
    /// 別表十七（四）の五（三） 通算欠損金額の計算に関する明細書（各加入法人の通算対象欠損金額から欠損金額の合計額の明細）
    /// </summary>
    public class PrintH17209 : PrintClass {
        public PrintH17209(string id, DataManager dm)
            : base(id, dm) {
            this.DrawClasses.Add(new DrawH17209(this.ID, PrintHojin.PRINTDATADLL, dm));
        }

        #region 帳票描画クラス
        /// <summary>
        /// 描画クラス：DrawH17209
        /// </summary>
        private class DrawH17209 : HojinDrawClass {

            /// <summary>
            /// Page count per group, indexed like tableName; JyokenPrint reads it after
            /// construction.
            /// </summary>
            private int[] _pageNoToViewTotal;


            public DrawH17209(string id, string printDll, DataManager dm)
                : base(id, printDll, dm) {

                string[] tableName = { "H172081", "H172082" };

                int[] prtMaxView = { 3, 3 };

                _pageNoToViewTotal = new int[tableName.Length];

                for (int grpCnt = 0; grpCnt < tableName.Length; grpCnt++) {
                    // 合計行数取得
                    int maxDataview = PrintUtility.RecordCount(dm.T.Tables[tableName[grpCnt]], "");

                    // Unlike the single-table forms, an empty group still counts as one page: 7
                    // rows give (7 + 2) / 3 = 3 pages, and 0 rows give 1.
                    _pageNoToViewTotal[grpCnt] = (maxDataview > 0) ? (maxDataview + prtMaxView[grpCnt] - 1) / prtMaxView[grpCnt] : 1;// 少なくとも１ページは印刷する。

                    // MaxPageNo ends as the larger of both groups and its prior value, so with 3
                    // and 1 pages the form runs to 3 pages.
                    this.MaxPageNo = Math.Max(_pageNoToViewTotal[grpCnt], this.MaxPageNo);

                }

                // viewレコードを格納する(印刷順)
                this.DataRows = new DataRow[tableName.Length][];

                for (int grpCnt = 0; grpCnt < tableName.Length; grpCnt++) {
                    this.DataRows[grpCnt] = dm.T.Tables[tableName[grpCnt]].Select("", "VIEWIDX");

                }

                // 条件付き出力有判定処理を登録する
                onJudgeJyoken += JyokenPrint;


            }

            public void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno) {
                // With 3 and 1 pages, the T_3 pair prints on page 3 and the T_4 pair on page 1;
                // fields not listed keep the IsPrint they arrived with.
                switch (outrec.FieldName + "") {
                    case "H17208_T_3_1_1":
                    case "H17208_T_3_1_2":
                        outrec.IsPrint = (this.CurPageNo == this._pageNoToViewTotal[0]);
                        break;

                    case "H17208_T_4_1_1":
                    case "H17208_T_4_1_2":
                        outrec.IsPrint = (this.CurPageNo == this._pageNoToViewTotal[1]);
                        break;
                }
            }

        }
        #endregion 帳票描画クラスここまで

    }
}
