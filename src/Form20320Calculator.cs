/*
 * Fills the C20320 employee-count fields: unless CKKISO_T_1_1_9 is 東京都特別区のみ, it derives counts
 * from C07101 (or C07100), sums the C203201 detail table into four totals and picks the applicable
 * count; in that one case it sets the same nine fields to zero instead. Later steps read fields
 * written earlier in the same call, so the statement order matters.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37 {
    class Form20320Calculator : ICalculate {
        #region ICalculateメンバ

        public string FormName {
            get { return "C20320"; }
        }

        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            //※※※※　注意  ※※※※
            //この計算クラスは様式初期化時にも呼ばれます。
            //従って、様式初期化で適用したくない計算は
            //項目の移送も含め記述してはいけません。

            try {
                // Only the exact value 東京都特別区のみ takes the zeroing branch; any other value,
                // including 東京都なし, runs the calculation.
                string kubun = D["CKKISO_T_1_1_9"].S;

                //総括又は都内管理
                if (kubun != "東京都特別区のみ") {
                    // 従業者数
                    D["C20320_T_1_1_5"].C = D["C07101_T_1_1_3"].C + D["C07101_T_1_1_4"].C;

                    // 本社事務所等（又は、都内主たる事務所等）
                    if (kubun != "東京都なし")
                        D["C20320_T_1_2_1"].C = D["C07101_T_1_2_3"].C;
                    else
                        D["C20320_T_1_2_1"].C = D["C07100_T_1_2_3"].C;

                    // 都内以外の
                    D["C20320_T_1_2_2"].C = Utility.NegativeToZero(D["C07101_T_1_1_2"].C - D["C20320_T_1_1_5"].C - D["C20320_T_1_2_1"].C);

                    // 割合
                    decimal Sum_1 = 0M, Sum_2 = 0M, Sum_3 = 0M, Sum_4 = 0M, Ratio = 0M;
                    // Sums C3 to C6 over every row of C203201, so that table must already be
                    // filled; the unboxing casts need int in C7 and decimal in C3 to C6.
                    foreach (DataRow row in D.T.Tables["C203201"].Rows) {
                        // When both flags are 1, rows with C7 = 1 (the added subtotal rows) are
                        // left out of the C3 sum only; C4 to C6 always include every row.
                        if (D["CKYOTU_T_12_1_2"].I == 1 && D["C20320_T_3_1_1"].I == 1) {
                            if ((int)row["C7"] != 1) {
                                Sum_1 += (decimal)row["C3"];
                            }
                        } else {
                            Sum_1 += (decimal)row["C3"];
                        }
                        Sum_2 += (decimal)row["C4"];
                        Sum_3 += (decimal)row["C5"];
                        Sum_4 += (decimal)row["C6"];
                    }
                    D["C20320_T_2_1_1"].C = Sum_1;
                    D["C20320_T_2_2_1"].C = Sum_2;
                    D["C20320_T_2_3_1"].C = Sum_3;
                    D["C20320_T_2_4_1"].C = Sum_4;

                    // 課税対象法人は従業者数が２００以上か否か
                    if (D["CKKISO_T_1_1_7"].S == "該当")
                        // 「２」の従業者数が　「３」の従業者数の合計と等しくなる 
                        Ratio = D["C20320_T_2_3_1"].C;
                    else {
                        // 合計欄
                        DataRow[] rowsTotal = D.T.Tables["C200001"].Select("(C18 + C19) <> 0", "VIEWIDX");
                        // Uses the first row in VIEWIDX order whose C18 + C19 is nonzero; e.g. C30
                        // = 50, C112 = 60, C141 = 5 gives -5, clamped to 0. With no such row the
                        // value is 0.
                        if (rowsTotal.Length > 0) {
                            // Minにすると制限が大きくなるためマイナスの時だけ0にする
                            Ratio = Utility.NegativeToZero((decimal)rowsTotal[0]["C30"] - (decimal)rowsTotal[0]["C112"] + (decimal)rowsTotal[0]["C141"]);
                        } else {
                            Ratio = 0;
                        }
                    }
                    // 課税対象法人の場合：申告事業年度終了の日の「３」の従業者数の合計 
                    // 課税対象外法人の場合：「２」の従業者数
                    D["C20320_T_1_2_3"].C = Ratio;

                    // 対象となる従業者数
                    D["C20320_T_1_2_4"].C = D["CKKISO_T_1_1_7"].S == "該当" ? D["C20320_T_2_4_1"].C : Math.Min(D["C20320_T_1_2_2"].C, D["C20320_T_1_2_3"].C);

                } else {
                    // Zeros all nine outputs so no value from an earlier run remains.
                    D["C20320_T_1_1_5"].C = decimal.Zero;
                    D["C20320_T_1_2_1"].C = decimal.Zero;
                    D["C20320_T_1_2_2"].C = decimal.Zero;
                    D["C20320_T_2_1_1"].C = decimal.Zero;
                    D["C20320_T_2_2_1"].C = decimal.Zero;
                    D["C20320_T_2_3_1"].C = decimal.Zero;
                    D["C20320_T_2_4_1"].C = decimal.Zero;
                    D["C20320_T_1_2_3"].C = decimal.Zero;
                    D["C20320_T_1_2_4"].C = decimal.Zero;
                }
            } catch (System.Exception e) {
                throw e;
            }
        }

        #endregion
    }
}
