/*
 * Prints one form whose single draw class adds only a conditional-output handler. The constructor
 * attaches Zero to the base's onJyokenZero event. Zero receives a field name, the data manager and
 * a record number, and answers true for just one field and only when two other fields in the data
 * manager meet its test.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37 {
    ///-----------------------------------------------------------------------
    /// <summary>
    ///     通算個別帰属額の計算。</summary>
    ///-----------------------------------------------------------------------
    public class PrintH17100 : PrintClass {
        public PrintH17100(string id, DataManager dm)
            : base(id, dm) {
            // 帳票描画クラスを登録する。
            DrawClasses.Add(new DrawH17100(ID, PrintHojin.PRINTDATADLL, dm));
        }

        #region 帳票描画クラス
        ///-----------------------------------------------------------------------
        /// <summary>
        ///		通算個別帰属額の計算</summary>
        ///-----------------------------------------------------------------------
        private class DrawH17100 : HojinDrawClass {
            /// <summary>
            ///     コンストラクタ。</summary>
            public DrawH17100(string id, string printDll, DataManager dm)
                : base(id, printDll, dm) {
                // 条件付き出力有判定処理を登録する
                onJyokenZero += Zero;
            }

            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno) {
                // Concatenating with "" turns the field name into a string with no separate null
                // check; a null name becomes "" and falls to default.
                switch (fieldname + "") {
                    // ・通算法人の確認（５）の個別制度利用に
                    // チェックがない場合、（２）の欄は集計対象外のため表示しない
                    case "H17100_T_5_1_16":
                        // Field (2) prints when the amount in 13 is nonzero and the flag in 15
                        // reads exactly "有".
                        return (dm["H17100_T_5_1_13"].C != 0 &&
                            dm["H17100_T_5_1_15"].S == "有");

                    // Every field not listed above returns false.
                    default:
                        return false;
                }
            }

        }
        #endregion 帳票描画クラスここまで
    }
}
