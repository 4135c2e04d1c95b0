/*
 * Adds each row's C2, C3 and C4 in table H050111 into three totals, which are zeroed first, and
 * writes C2 − C3 + C4 into that row's C5. The fourth total then gets the same formula applied to
 * the three totals.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Lambda {
    class CalculateH05011 : ICalculate {
        public string FormName { get { return "H05011"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_) {
            try {
                //1-1 計算

                D["H05011_T_1_1_1"].C = 0;
                D["H05011_T_1_1_2"].C = 0;
                D["H05011_T_1_1_3"].C = 0;
                //行計算
                foreach (DataRow R in D.T.Tables["H050111"].Rows) {
                    R.BeginEdit();

                    // A null or DBNull cell fails this decimal cast and the error leaves
                    // Calculate.
                    D["H05011_T_1_1_1"].C += (decimal)R["C2"];
                    D["H05011_T_1_1_2"].C += (decimal)R["C3"];
                    D["H05011_T_1_1_3"].C += (decimal)R["C4"];

                    // For example, C2 = 100, C3 = 30 and C4 = 5 give C5 = 75.
                    R["C5"] = (decimal)R["C2"] - (decimal)R["C3"] + (decimal)R["C4"];

                    R.EndEdit();
                }
                //合計行計算
                D["H05011_T_1_1_4"].C = D["H05011_T_1_1_1"].C -
                    D["H05011_T_1_1_2"].C +
                    D["H05011_T_1_1_3"].C;

            } catch (Exception E) {
                throw E;
            }
        }
    }
}
