/*
 * Computes a form's derived amounts in two blocks of fields. The T_1_2 block produces a total,
 * T_1_2_10, which the T_1_1 block subtracts, so the T_1_2 block must run first. The result of each
 * block is a chain of percentages rounded down, subtractions, and floors at zero.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H10110_受取配当等の益金不算入額の計算に関する明細書
    /// </summary>
    internal class CalculateH10110 : ICalculate
    {
        #region ICalculateメンバ

        public string FormName { get { return "H10110"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // The amount is 5 percent, rounded down. For example, 12,345 gives 617.
                D["H10110_T_1_2_2"].C = Utility.RoundDown(D["H10110_T_1_2_1"].C * 5 / 100, 0);
                // This is not floored, so it can go negative and reduce T_1_2_10.
                D["H10110_T_1_2_4"].C = D["H10110_T_1_2_2"].C - D["H10110_T_1_2_3"].C;
                D["H10110_T_1_2_7"].C = D["H10110_T_1_2_5"].C - D["H10110_T_1_2_6"].C;
                D["H10110_T_1_2_9"].C = Utility.NegativeToZero(D["H10110_T_1_2_7"].C - D["H10110_T_1_2_8"].C);
                D["H10110_T_1_2_10"].C = D["H10110_T_1_2_4"].C + D["H10110_T_1_2_9"].C;

                D["H10110_T_1_1_3"].C = D["H10110_T_1_1_1"].C + D["H10110_T_1_1_2"].C;
                // The amount is 70 percent, rounded down. For example, 1,001 gives 700.
                D["H10110_T_1_1_7"].C = Utility.RoundDown(D["H10110_T_1_1_6"].C * 70 / 100, 0);
                D["H10110_T_1_1_8"].C = D["H10110_T_1_1_4"].C - D["H10110_T_1_1_5"].C - D["H10110_T_1_1_7"].C;
                D["H10110_T_1_1_9"].C = Utility.NegativeToZero(D["H10110_T_1_1_8"].C - D["H10110_T_1_2_10"].C);
                D["H10110_T_1_1_10"].C = Utility.RoundDown(D["H10110_T_1_1_9"].C * 90 / 100, 0);
                // T_1_1_3 is carried only when it is strictly greater than the 90 percent amount.
                // An equal value gives 0.
                D["H10110_T_1_1_11"].C = (D["H10110_T_1_1_3"].C > D["H10110_T_1_1_10"].C) ? D["H10110_T_1_1_3"].C : 0;
                // The result is capped by T_1_1_12.
                D["H10110_T_1_1_13"].C = Math.Min(D["H10110_T_1_1_11"].C, D["H10110_T_1_1_12"].C);
            }
            catch (System.Exception ex_)
            {
                throw ex_;
            }
        }

        #endregion
    }
}
