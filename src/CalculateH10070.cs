/*
 * Fills in one form's derived amounts, reading from and writing back to the DataManager passed in.
 * An input amount is split into four bands whose limits scale with the filing category. Each band
 * is multiplied by its own factor, rounded down, and summed, and the sum is carried forward only
 * under a separate size limit. The method then sets era numbers for five numbered rows and for
 * each H100701 table row, and totals columns from both. Each statement reads values set by earlier
 * statements, so the order of the steps matters.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H10070_法人住民税・事業税・特別法人税額受付明細書
    /// </summary>
    public class CalculateH10070 : ICalculate
    {
        #region ICalculate 成員

        public string FormName { get { return "H10070"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 白色中小の場合の上限額の割合
                decimal D_rate = (D["X_SHINKOKUKBNkubunCD"].C == (decimal)ShinkokuKubunCD.白色中小) ? 0.5M : 1.0M;
                // k is 500,000 for the 白色中小 category and 1,000,000 otherwise, and every band
                // boundary below is a multiple of k.
                decimal k = 1000000M * D_rate;

                // An amount above 50 times k, or below zero, leaves all four bands at zero, so the
                // band total on the next line is also zero.
                if ((D["H10070_T_1_1_2"].C > 50M * k || D["H10070_T_1_1_2"].C < 0) )
                {
                    D["H10070_T_1_3_1"].C = 0;
                    D["H10070_T_1_3_2"].C = 0;
                    D["H10070_T_1_3_3"].C = 0;
                    D["H10070_T_1_3_4"].C = 0;
                }
                else
                {
                    // Example with k = 1,000,000 and an amount of 32,000,000: band 1 is
                    // 25,000,000, band 2 is min(7,000,000, 5,000,000) = 5,000,000, band 3 is
                    // min(2,000,000, 10,000,000) = 2,000,000, and band 4 is 0.
                    D["H10070_T_1_3_1"].C = Math.Min(D["H10070_T_1_1_2"].C, 25M * k);
                    D["H10070_T_1_3_2"].C = Math.Min(Utility.NegativeToZero(D["H10070_T_1_1_2"].C - 25M * k), 5M * k);
                    D["H10070_T_1_3_3"].C = Math.Min(Utility.NegativeToZero(D["H10070_T_1_1_2"].C - 30M * k), 10M * k);
                    // The first three bands together cap at 40 times k, so band 4 is whatever lies
                    // above 40k, and the four bands always add back to the input amount.
                    D["H10070_T_1_3_4"].C = D["H10070_T_1_1_2"].C - D["H10070_T_1_3_1"].C - D["H10070_T_1_3_2"].C - D["H10070_T_1_3_3"].C;
                }
                D["H10070_T_1_3_5"].C = D["H10070_T_1_3_1"].C + D["H10070_T_1_3_2"].C + D["H10070_T_1_3_3"].C + D["H10070_T_1_3_4"].C;

                // Each band is rounded down separately before summing, so the total can fall
                // slightly below the unrounded sum of the products.
                D["H10070_T_1_4_1"].C = Utility.RoundDown(D["H10070_T_1_3_1"].C * 0.72M, 0);
                D["H10070_T_1_4_2"].C = Utility.RoundDown(D["H10070_T_1_3_2"].C * 0.7M, 0);
                D["H10070_T_1_4_3"].C = Utility.RoundDown(D["H10070_T_1_3_3"].C * 0.62M, 0);
                D["H10070_T_1_4_4"].C = Utility.RoundDown(D["H10070_T_1_3_4"].C * 0.57M, 0);
                D["H10070_T_1_4_5"].C = D["H10070_T_1_4_1"].C + D["H10070_T_1_4_2"].C + D["H10070_T_1_4_3"].C + D["H10070_T_1_4_4"].C;

                // The total is carried only when H10070_T_1_1_1 is at most 35,000,000 for 白色中小, or
                // 70,000,000 otherwise; above that it is zero. The category here comes from
                // HojinUtility rather than the field read for k.
                D["H10070_T_1_1_3"].C = (D["H10070_T_1_1_1"].C <= (HojinUtility.GetShinkokuKubun(D) == ShinkokuKubunCD.白色中小 ? 35000000.0M : 70000000.0M)) ? D["H10070_T_1_4_5"].C : 0;
                D["H10070_T_1_2_3"].C = Utility.NegativeToZero(D["H10070_T_1_1_3"].C - D["H10070_T_1_2_2"].C);

                D["H10070_T_2_1_3"].C = D["H10070_T_2_1_1"].C + D["H10070_T_2_1_2"].C;
                D["H10070_T_2_2_2"].C = D["H10070_T_2_1_3"].C;
                D["H10070_T_2_2_3"].C = Utility.NegativeToZero(D["H10070_T_2_2_1"].C - D["H10070_T_2_2_2"].C);

                // i runs from 0 to 4, covering numbered rows 1 to 5.
                for (int i = 0; i <= 4; i++)
                {
                    D[string.Format("H10070_T_4_{0}_3", 1 + i)].C = Utility.GengoNo(D[string.Format("H10070_T_4_{0}_10", 1 + i)].S);
                }

                D["H10070_T_6_1_1"].C = D["H10070_T_4_1_9"].C + D["H10070_T_4_2_9"].C + D["H10070_T_4_3_9"].C + D["H10070_T_4_4_9"].C + D["H10070_T_4_5_9"].C;

                decimal D_khz = 0, D_khs = 0;
                // Both sums start at zero, so an empty H100701 table yields zero for both totals.
                foreach (System.Data.DataRow drH100701 in D.T.Tables["H100701"].Rows)
                {
                    drH100701.BeginEdit();
                    drH100701["C2"] = Utility.GengoNo(drH100701["C3"].ToString());
                    D_khz += (decimal)drH100701["C7"];
                    D_khs += (decimal)drH100701["C8"];
                    drH100701.EndEdit();
                }
                D["H10070_T_5_1_1"].C = D_khz;
                // The second sum is used only when K01000_T_1_1_1 is zero; otherwise the field is
                // zero.
                D["H10070_T_5_1_2"].C = D["K01000_T_1_1_1"].I == 0 ? D_khs : 0;
            }
            catch (System.Exception ex_)
            {
                throw ex_;
            }
        }



        #endregion
    }
}
