/*
 * Fills two parallel sections of form H18000, 1-(1) and 1-(2), from its own fields and from K01000
 * fields, but only when the category code is 27. Each section subtracts a deduction from field 1
 * and divides by K01000_T_1_1_11. It then scales the result by K01000_T_1_1_67 and compares it
 * with its own field 6. The sections differ only in how the deduction is found.
 */
using System;
using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Hojin37
{

    /// <summary>
    /// 復興特別所得税に関する計算明細書
    /// </summary>
    public class CalculateH18000 : ICalculate
    {

        #region プロパティ
        public string FormName
        {
            get
            {
                return "H18000";
            }
        }
        #endregion


        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //申告区分が27以外は計算なし
                if (D["X_SHINKOKUKBNkubunCD"].I != 27)
                {
                    return;
                }

                // ------ 1-(1) ------
                D["H18000_T_1_1_8"].C = D["H18000_T_1_1_9"].I != 0 ? 5 : 0;

                D["H18000_T_1_1_2"].C = D["H18000_T_1_1_1"].C != 0 ? D["K01000_T_1_1_34"].C : 0;

                D["H18000_T_1_1_3"].C = D["H18000_T_1_1_1"].C - D["H18000_T_1_1_2"].C;

                D["H18000_T_1_1_12"].C = D["K01000_T_1_1_67"].I;

                D["H18000_T_1_1_4"].C = D["K01000_T_1_1_11"].C;

                // Guarded against a zero divisor. For example, 1000 / 12 is rounded down at 0,
                // then multiplied by field 12 and rounded down at 2.
                D["H18000_T_1_1_5"].C = D["H18000_T_1_1_4"].C != 0 ? Utility.RoundDown(Utility.RoundDown(D["H18000_T_1_1_3"].C / D["H18000_T_1_1_4"].C, 0) * D["H18000_T_1_1_12"].C, 2) : 0;

                // Only the string form SS is rewritten here; the C value stays as it was and is
                // what field 7 reads.
                D["H18000_T_1_1_6"].SS = Convert.ToString(Utility.RoundDown(D["H18000_T_1_1_6"].C, 2));

                // A zero field 6 gives 0 rather than the full field 5.
                D["H18000_T_1_1_7"].C = D["H18000_T_1_1_6"].C != 0 ? D["H18000_T_1_1_5"].C - D["H18000_T_1_1_6"].C : 0;

                // ------ 1-(2) ------
                D["H18000_T_1_2_2"].C = D["H18000_T_1_2_1"].C != 0 ? Utility.RoundDown(D["K01000_T_1_1_34"].C * 0.103M, 0) : 0;

                D["H18000_T_1_2_3"].C = D["H18000_T_1_2_1"].C - D["H18000_T_1_2_2"].C;

                D["H18000_T_1_2_12"].C = D["K01000_T_1_1_67"].I;

                D["H18000_T_1_2_4"].C = D["K01000_T_1_1_11"].C;

                D["H18000_T_1_2_5"].C = D["H18000_T_1_2_4"].C != 0 ? Utility.RoundDown(Utility.RoundDown(D["H18000_T_1_2_3"].C / D["H18000_T_1_2_4"].C, 0) * D["H18000_T_1_2_12"].C, 2) : 0;

                D["H18000_T_1_2_6"].SS = Convert.ToString(Utility.RoundDown(D["H18000_T_1_2_6"].C, 2));

                D["H18000_T_1_2_7"].C = D["H18000_T_1_2_6"].C != 0 ? D["H18000_T_1_2_5"].C - D["H18000_T_1_2_6"].C : 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }



    }
}
