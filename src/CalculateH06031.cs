/*
 * Fills form H06031 by copying one value from form H06020, totalling column C3 of table H060311,
 * and then giving each row C6 and C7 shares in proportion to its C3. Those shares are then summed
 * into two further totals. The C3 loop must finish before the second loop, because every row's
 * share divides by the finished C3 total.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    public class CalculateH06031 : ICalculate
    {
        public string FormName
        {
            get
            {
                return "H06031";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Zeroes the three running totals so that a repeated call does not add onto the
                // sums left by the previous run.
                ClearFields(D);

                D["H06031_T_1_1_1"].C = D["H06020_T_1_1_19"].C;

                for (int i = 0; i < D.T.Tables["H060311"].Rows.Count; i++)
                {
                    DataRow row_ = D.T.Tables["H060311"].Rows[i];

                    D["H06031_T_1_2_1"].C += (decimal)(int)row_["C3"];
                }

                D["H06031_T_1_1_2"].C = D["H06031_T_1_2_1"].C;
                // Example: with T_1_1_1 = 1000 and a C3 total of 50, a row with C3 = 10 and C4 =
                // 30 gets C6 = RoundDown(1000 * 10 * 30 / 100 / 50, 0) = 60. A zero C3 total
                // yields 0 instead of dividing.
                for (int i = 0; i < D.T.Tables["H060311"].Rows.Count; i++)
                {
                    DataRow row_ = D.T.Tables["H060311"].Rows[i];
                    
                    row_.BeginEdit();

                    // C6 and C7 are recomputed only when DataFieldInputCheck returns true for that
                    // row and column. Otherwise the stored value stays and is still added to the
                    // totals below.
                    if (Utility.DataFieldInputCheck(row_, "C6"))
                        row_["C6"] = (D["H06031_T_1_1_2"].C == (decimal)0) ? 0 : Utility.RoundDown(D["H06031_T_1_1_1"].C * Convert.ToDecimal(row_["C3"]) * (decimal)row_["C4"] / 100 / D["H06031_T_1_1_2"].C, 0);
                    if (Utility.DataFieldInputCheck(row_, "C7"))
                        row_["C7"] = (D["H06031_T_1_1_2"].C == (decimal)0) ? 0 : Utility.RoundDown(D["H06031_T_1_1_1"].C * Convert.ToDecimal(row_["C3"]) * (decimal)row_["C5"] / 100 / D["H06031_T_1_1_2"].C, 0);

                    D["H06031_T_1_2_2"].C += (decimal)row_["C6"];
                    D["H06031_T_1_2_3"].C += (decimal)row_["C7"];

                    row_.EndEdit();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ClearFields(DataManager D_)
        {
            D_["H06031_T_1_2_1"].C = 0;
            D_["H06031_T_1_2_2"].C = 0;
            D_["H06031_T_1_2_3"].C = 0;
        }
    }
}
