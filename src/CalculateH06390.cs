/*
 * Builds the "H06090" credit from the H060901 table rows and the H06090 carry-over fields in the
 * shared DataManager. The rows are summed into a current-year base, which yields a 7% credit
 * capped at 20% of H01010_T_1_1_2. The room left under that cap then allows the carry-over amounts
 * to be used. The results are allocated across the two carry-over inputs, and the unused
 * remainders are summed.
 */
using System;
using System.Linq;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 【埼】 Ｈ０６３９０　試験研究費（旧規）
    /// </summary>
    public class CalculateH06390 : ICalculate
    {
        public string FormName
        {
            get { return "H06090"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                bool isPart_ = D["K01000_T_1_1_1"].I == 0;
                // The row loop adds into H06090_T_1_1_1, so it must be zeroed first; otherwise
                // totals from an earlier run would accumulate.
                ClearFields(D);

                for (int r = 0; r < D.T.Tables["H060901"].Rows.Count; r++)
                {
                    DataRow dr = D.T.Tables["H060901"].Rows[r];

                    dr.BeginEdit();
                    dr["C5"] = Utility.GengoNo(dr["C105"].ToString());
                    dr["C9"] = Utility.GengoNo(dr["C109"].ToString());
                    // When C17 is nonzero, only 75% of the net amount counts, rounded down. For
                    // example, C13 = 1000, C14 = 200 and C17 = 1 gives 800 * 0.75 = 600.
                    dr["C15"] = (int)(dr["C17"]) == 0 ? (decimal)dr["C13"] - (decimal)dr["C14"]
                        : Utility.RoundDown(((decimal)dr["C13"] - (decimal)dr["C14"]) * 0.75M, 0);
                    D["H06090_T_1_1_1"].C += (decimal)dr["C15"];
                    dr.EndEdit();
                }

                for (int i = 0; i <= 3; i++)
                {
                    // For i = 0 to 3, this fills fields 1, 5, 9 and 13 from the text fields 101,
                    // 105, 109 and 113.
                    D[string.Format("H06090_T_2_1_{0}", 1 + 4 * i)].C = Utility.GengoNo(D[string.Format("H06090_T_2_1_{0}", 101 + 4 * i)].S);
                }

                // The credit is 7% of the summed base, rounded down. For example, 10,000 gives
                // 700.
                D["H06090_T_1_1_2"].C = Utility.RoundDown(D["H06090_T_1_1_1"].C * 7 / 100, 0);
                D["H06090_T_2_2_3"].C = D["H06090_T_2_2_1"].C + D["H06090_T_2_2_2"].C;

                // The cap base from H01010 applies when there is either a current-year amount or a
                // carry-over amount.
                if (D["H06090_T_1_1_1"].C != 0 || D["H06090_T_2_2_3"].C != 0)
                {
                    D["H06090_T_1_1_3"].C = D["H01010_T_1_1_2"].C;
                }
                else
                {
                    D["H06090_T_1_1_3"].C = 0;
                }

                D["H06090_T_1_1_4"].C = Utility.RoundDown(D["H06090_T_1_1_3"].C * 20 / 100, 0);
                D["H06090_T_1_1_16"].C = isPart_ ? Math.Min(D["H06090_T_1_1_2"].C, D["H06090_T_1_1_4"].C) : 0;
                D["H06090_T_1_1_17"].C = D["H06580_T_2_2_9"].C;
                D["H06090_T_1_1_5"].C = Utility.NegativeToZero(D["H06090_T_1_1_16"].C - D["H06090_T_1_1_17"].C);
                D["H06090_T_1_1_13"].C = D["H06090_T_2_2_3"].C;

                if (D["H06090_T_1_1_13"].C != 0)
                {
                    // Room left for carry-over is the cap minus the current-year credit minus the
                    // H06520 figure, floored at zero.
                    D["H06090_T_1_1_12"].C = Utility.NegativeToZero(D["H06090_T_1_1_4"].C - D["H06090_T_1_1_16"].C - D["H06520_T_1_1_6"].C);
                }
                else
                {
                    D["H06090_T_1_1_12"].C = 0;
                }

                // isPart_ is read once at the start, so K01000_T_1_1_1 must be set before this
                // method runs.
                D["H06090_T_1_1_18"].C = isPart_ ? Math.Min(D["H06090_T_1_1_12"].C, D["H06090_T_1_1_13"].C) : 0;
                D["H06090_T_1_1_19"].C = D["H06580_T_2_2_8"].C;
                D["H06090_T_1_1_14"].C = Utility.NegativeToZero(D["H06090_T_1_1_18"].C - D["H06090_T_1_1_19"].C);
                D["H06090_T_1_1_15"].C = D["H06090_T_1_1_5"].C + D["H06090_T_1_1_14"].C;
                // The usable carry-over T18 goes first to T_2_2_1 and then the rest to T_2_2_2.
                // For example, T18 = 500, T221 = 300 and T222 = 400 gives 300 and min(400, 200) =
                // 200.
                D["H06090_T_2_3_1"].C = Math.Min(D["H06090_T_1_1_18"].C, D["H06090_T_2_2_1"].C);
                D["H06090_T_2_3_3"].C = Math.Min(D["H06090_T_2_2_2"].C, D["H06090_T_1_1_18"].C - D["H06090_T_2_3_1"].C);
                // The part of T_2_2_2 not used here is left over, which is 200 in the example
                // above.
                D["H06090_T_2_4_1"].C = D["K01000_T_1_1_1"].I == 0 ? D["H06090_T_2_2_2"].C - D["H06090_T_2_3_3"].C : 0;
                D["H06090_T_2_3_4"].C = D["H06090_T_2_3_1"].C + D["H06090_T_2_3_3"].C;
                D["H06090_T_2_4_2"].C = D["K01000_T_1_1_1"].I == 0 ? D["H06090_T_2_4_5"].C + D["H06090_T_2_4_1"].C : 0;
                D["H06090_T_2_2_4"].C = D["H06090_T_1_1_2"].C;
                D["H06090_T_2_3_5"].C = D["H06090_T_1_1_16"].C;
                D["H06090_T_2_4_6"].C = D["K01000_T_1_1_1"].I == 0 ? D["H06090_T_1_1_17"].C : 0;
                // The unused current-year credit is the computed credit T2 minus the capped credit
                // T16.
                D["H06090_T_2_4_3"].C = D["K01000_T_1_1_1"].I == 0 ? D["H06090_T_2_2_4"].C - D["H06090_T_2_3_5"].C : 0;
                D["H06090_T_2_4_4"].C = D["H06090_T_2_4_2"].C + D["H06090_T_2_4_6"].C + D["H06090_T_2_4_3"].C;
            }
            catch (Exception ex_)
            {
                throw ex_;
            }
        }

        /// <summary>
        /// Only the row-sum accumulator needs resetting; every other field is assigned outright on
        /// each run.
        /// </summary>
        private void ClearFields(DataManager D_)
        {
            D_["H06090_T_1_1_1"].C = 0;
        }
    }
}
