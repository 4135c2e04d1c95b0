/*
 * Prints a form through PrintClassWithDgv from table H173101, passing the expression C1 <> '' as
 * the fifth argument. Its draw class attaches two handlers that both read row recno of
 * DataRows[0]. Zero returns a boolean for four fields based on whether columns C502, C503 and C519
 * are empty. JyokenPrint rewrites the text of field H17310_D_1_C521 to "0" in one case.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Shared.Print;

namespace Hand.Fendevio.Hojin37 {
    /// <summary>
    /// そ　の　他　の　事　項　　様式2070 別表書式 -中小企業者等以外用- 連結別表二（七）
    /// </summary>
    public class PrintH17312 : PrintClassWithDgv {
        public PrintH17312(string id, DataManager dm)
            : base(id, dm, typeof(DrawH17312), "H173101", "C1 <> ''") {
        }

        #region 帳票描画クラス
        /// <summary>
        /// 描画クラス
        /// 別表五(二）の３
        /// </summary>
        private class DrawH17312 : DrawClassWithDgv {
            public DrawH17312(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName) {
                // 条件付き出力有判定処理を登録する
                onJyokenZero += Zero;
                onJudgeJyoken += JyokenPrint;

            }

            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno) {
                // Columns are compared as strings, so DBNull counts as empty through its ToString
                // of "".
                var dr = DataRows[0][recno];
                switch (fieldname + "") {
                    // 　　　・特例適用連結親法人等の欄の「法人等の名称」欄又は
                    // 「納税地」の入力がない場合は何も印刷しない
                    case "H17310_D_1_C502":
                        return (dr["C502"].ToString() != "");

                    // 　　　・C503の入力がない場合は何も印刷しない
                    case "H17310_D_1_C503":
                        return (dr["C503"].ToString() != "");

                    // 　　　・C502の入力があるかC503の入力があれば表示
                    case "H17310_D_1_C513":
                        return (dr["C502"].ToString() != "" ||
                                dr["C503"].ToString() != "");

                    // 　　　・C502の入力があってC519の入力がなければ表示
                    case "H17310_D_1_C521":
                        // For example, C502 filled and C519 empty gives true, while C519 filled
                        // gives false whatever C502 holds.
                        return (dr["C502"].ToString() != "" &&
                                 dr["C519"].ToString() == "");

                    default:
                        return false;
                }
            }

            /// <summary>
            /// 条件付出力印刷行の判定処理
            /// </summary>
            /// <param name="outrec"></param>
            /// <param name="dm"></param>
            /// <param name="recno"></param>
            public void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno) {
                // Only the C521 field is touched; every other field's OutRecClass passes through
                // unchanged.
                if ((outrec.FieldName + "") == "H17310_D_1_C521") {
                    // ⑯が空白でない、かつC521が０なら、０表示
                    if (outrec.Text[0] != "" &&
                        HojinUtility.ConvDeci(DataRows[0][recno]["C521"]) == 0) {
                        // Example: when Text[0] is already non-empty and C521 converts to 0, the
                        // text becomes "0"; an empty Text[0] stays empty.
                        outrec.Text[0] = "0";
                    }
                }
            }

        }
        #endregion 帳票描画クラスここまで
    }
}
