/*
 * Computes a credit for the "H06320" fields, stored in the shared DataManager, from spending
 * totals, ratios and figures read from the H06340, H01010, H06580 and K01000 fields. Each step
 * reads fields written by earlier steps, so the order of assignments matters. When K01000_T_2_1_15
 * is nonzero, the ratio-based rates are zeroed and fixed rates are used in their place. The final
 * amount is capped by a share of H01010_T_1_1_2 and then reduced by an H06580 figure.
 */
using System;
using System.Linq;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    public class CalculateH06370 : ICalculate
    {
        public string FormName
        {
            get { return "H06320"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                bool isSince_ = D["X_JIGYONENDOFROMera"].I == 4 ||
                    (D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I < 3)  ||
                    (D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I == 3  && D["X_JIGYONENDOFROMmm"].I <= 3 );


                #region 【東京】研究開発費等に係るテスト
                D["H06320_T_1_1_20"].C = D["H06320_T_1_1_18"].C + D["H06320_T_1_1_19"].C;

                if (D["K01000_T_2_1_15"].I == 0)
                {
                    // Only the zero-flag case fills T21 from H06340 and derives T22 as T1 minus
                    // T21; both feed the division on the next step.
                    D["H06320_T_1_1_21"].C = D["H06340_T_2_4_8"].C;
                    D["H06320_T_1_1_22"].C = D["H06320_T_1_1_1"].C - D["H06320_T_1_1_21"].C;
                }
                else
                {
                    D["H06320_T_1_1_21"].C = 0;
                    D["H06320_T_1_1_22"].C = 0;
                }
                D["H06320_T_1_1_23"].C = Utility.RoundDown(Utility.CalcDivision(D["H06320_T_1_1_22"].C, D["H06320_T_1_1_21"].C), -10);

                if (D["K01000_T_2_1_15"].I == 0)
                {
                    D["H06320_T_1_1_25"].C = D["H06340_T_1_4_9"].C;
                }
                else
                {
                    D["H06320_T_1_1_25"].C = 0;
                }
                D["H06320_T_1_1_26"].C = Utility.RoundDown(Utility.CalcDivision(D["H06320_T_1_1_1"].C, D["H06320_T_1_1_25"].C), -10);
                // These are fixed parameters, not inputs: T32 is a percentage and is divided by
                // 100 where it is compared with the ratio in T23.
                D["H06320_T_1_1_32"].C = 12.0M;
                D["H06320_T_1_1_31"].I = 0;
                D["H06320_T_1_1_34"].C = 0.375M;
                D["H06320_T_1_1_33"].I = 0;


                if (D["K01000_T_2_1_15"].I == 0)
                {
                    // The rate rises above 0.12 by 0.375 of the amount by which T23 exceeds
                    // T32/100. For example, T23 = 0.2 gives 0.12 + (0.2 - 0.12) * 0.375 = 0.15.
                    decimal temp_ = 0.12M + (D["H06320_T_1_1_23"].C - (D["H06320_T_1_1_32"].C / 100)) * D["H06320_T_1_1_34"].C;
                    // The result falls back to 0.12 when it would be lower, when T21 is zero, or
                    // when H06320_T_4_1_3 is 1.
                    D["H06320_T_1_1_24"].C = temp_ < 0.12M || D["H06320_T_1_1_21"].C == 0 || D["H06320_T_4_1_3"].C == 1.0M ? 0.12M : temp_;
                }
                else
                {
                    D["H06320_T_1_1_24"].C = 0;
                }
                if (D["H06320_T_1_1_26"].C > 0.1M)
                {
                    // Only the part of the T26 ratio above 0.1 counts, at half weight and capped
                    // at 0.1. For example, T26 = 0.16 gives (0.06) * 0.5 = 0.03.
                    D["H06320_T_1_1_28"].C = Math.Min(0.1M, (D["H06320_T_1_1_26"].C - 0.1M) * 0.5M);
                }
                else
                {
                    D["H06320_T_1_1_28"].C = 0;
                }

                // The T24 rate is raised by T28 percent of itself, rounded down and capped at
                // 0.17. For example, 0.15 + 0.15 * 0.03 = 0.1545 before rounding.
                D["H06320_T_1_1_29"].C = Math.Min(0.17M, Utility.RoundDown(
                   D["H06320_T_1_1_24"].C + D["H06320_T_1_1_24"].C * D["H06320_T_1_1_28"].C, -3
                   ));

                if (D["K01000_T_2_1_15"].I == 0)
                {
                    D["H06320_T_1_1_2"].C = Utility.RoundDown(D["H06320_T_1_1_20"].C * D["H06320_T_1_1_29"].C, 0);
                }
                else
                {
                    D["H06320_T_1_1_2"].C = Utility.RoundDown(D["H06320_T_1_1_20"].C * 0.12M, 0);
                }
                // The base in T3 is taken from H01010 only when T1 is nonzero; otherwise the cap
                // below is zero.
                D["H06320_T_1_1_3"].C = D["H06320_T_1_1_1"].C != 0 ? D["H01010_T_1_1_2"].C : 0;
                D["H06320_T_1_1_35"].C = D["H06320_T_1_1_32"].C;

                if (D["K01000_T_2_1_15"].I == 0)
                {
                    // This is the same excess over 0.1 as T28, but doubled instead of halved. For
                    // example, T26 = 0.16 gives 0.12, which is capped at 0.1.
                    D["H06320_T_1_1_27"].C = D["H06320_T_1_1_26"].C > 0.1M ? Math.Min(Utility.RoundDown((D["H06320_T_1_1_26"].C - 0.1M) * new decimal(2), -3), 0.1M) : 0;
                }
                else
                {
                    D["H06320_T_1_1_27"].C = 0;
                }



                if (D["K01000_T_2_1_15"].I == 0)
                {
                    // By C# precedence, the condition chooses either 0.35 or (0.25 + T27), so T27
                    // is added only when T23 does not exceed T35/100.
                    D["H06320_T_1_1_17"].C = D["H06320_T_1_1_23"].C > D["H06320_T_1_1_35"].C / 100 ? 0.35M : 0.25M + D["H06320_T_1_1_27"].C;
                }
                else
                {
                    D["H06320_T_1_1_17"].C = 0.25M;
                }
                D["H06320_T_1_1_4"].C = Utility.RoundDown(D["H06320_T_1_1_3"].C * D["H06320_T_1_1_17"].C, 0);
                // The credit is the lesser of the computed amount T2 and the cap T4, and it is
                // forced to zero whenever K01000_T_1_1_1 is nonzero.
                D["H06320_T_1_1_10"].C = D["K01000_T_1_1_1"].I == 0 ? Math.Min(D["H06320_T_1_1_2"].C, D["H06320_T_1_1_4"].C) : 0;
                D["H06320_T_1_1_11"].C = D["H06580_T_2_2_2"].C;
                D["H06320_T_1_1_9"].C = Utility.NegativeToZero(D["H06320_T_1_1_10"].C - D["H06320_T_1_1_11"].C);
                #endregion
            }
            catch (Exception ex_)
            {
                throw ex_;
            }
        }
    }
}
