/*
 * Fills the H06570 items in order. After two GengoNo conversions, item 23 gets a code chosen from
 * the rate in item 22. Item 16 sums separately rounded parts, including item 15 times item 22
 * percent. Item 18 is 20/100 of item 17, item 19 is the smaller of 16 and 18, and item 21 is 19
 * minus 20 through NegativeToZero.
 */
using Hand.Fendevio.Lambda;
using System;

namespace Hand.Fendevio.Hojin37
{
    class CalculateH06570 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get
            {
                return "H06570"; // フォーム名
            }
        }


        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 1年
                D["H06570_T_1_1_1"].I = Utility.GengoNo(D["H06570_T_1_1_2"].S);
                D["H06570_T_1_1_9"].I = Utility.GengoNo(D["H06570_T_1_1_10"].S);

                // 23
                switch (D["H06570_T_1_1_22"].I)
                {
                    // Rates of exactly 10 and 15 map to codes 1 and 2; any other value, zero
                    // included, maps to 3.
                    case 10:
                        D["H06570_T_1_1_23"].I = 1;
                        break;
                    case 15:
                        D["H06570_T_1_1_23"].I = 2;
                        break;
                    default:
                        D["H06570_T_1_1_23"].I = 3;
                        // In item 16, only the first part passes through NegativeToZero, because 7
                        // minus 24 minus 8 can go below zero.
                        break;
                }

                // 16
                // きりすて項目があるため内訳で集計したいなやみ・・・
                D["H06570_T_1_1_16"].C =
                    Utility.NegativeToZero(
                        Utility.RoundDown(
                            (D["H06570_T_1_1_7"].C - D["H06570_T_1_1_24"].C - D["H06570_T_1_1_8"].C) * 10 / 100, 0)) +            // イ
                    Utility.RoundDown(D["H06570_T_1_1_24"].C * 9 / 100, 0) +                                                        // ロ
                    Utility.RoundDown(D["H06570_T_1_1_8"].C * 7 / 100, 0) +                                                         // ハ
                    Utility.RoundDown(
                        (D["H06570_T_1_1_15"].C) * D["H06570_T_1_1_22"].I / 100
                        , 0);

                // 18
                D["H06570_T_1_1_18"].C = Utility.RoundDown(D["H06570_T_1_1_17"].C * 20 / 100, 0);

                // 19
                D["H06570_T_1_1_19"].C = Math.Min(D["H06570_T_1_1_16"].C, D["H06570_T_1_1_18"].C);

                // 21
                D["H06570_T_1_1_21"].C = Utility.NegativeToZero((D["H06570_T_1_1_19"].C - D["H06570_T_1_1_20"].C));
            }
            catch (Exception ex_)
            {
                throw ex_;
            }
        }
        #endregion
    }
}
