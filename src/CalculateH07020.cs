/*
 * Fills the H07020 fields in DataManager in one pass. It turns the entered date strings into era
 * numbers and totals the ten year amounts. It then derives two carry-back amounts from this form's
 * inputs and from fields of H05010, H07010 and H04000, and spreads their sum over the ten years,
 * oldest first. Every result is written straight back into D and read by later steps, so the
 * statements must keep their order.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 控除対象還付法人税額の計算クラス
    /// </summary>
    public class CalculateH07020 : ICalculate
    {
        public string FormName { get { return "H07020"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 日付文字列から元号番号を求める。
                for (int i = 0; i < 20; i++)
                {
                    // Twenty date strings sit at keys 201 to 220, and their numbers land four keys
                    // apart at 1, 5, …, 77. For example, i = 1 reads key 202 and writes key 5.
                    D["H07020_T_4_1_" + Convert.ToString(1F + 4F * i)].I =
                        Utility.GengoNo(D["H07020_T_4_1_" + Convert.ToString(201F + i)].S);
                }

                // The total T_4_2_99 feeds both calculation blocks below, so it must be set before
                // them.
                decimal kurikoshi = 0m;
                // 「繰戻さないものとした場合の控除対象外国法人税額」を加算する。
                for (int i = 0; i < 10; i++)
                {
                    kurikoshi = kurikoshi + D["H07020_T_4_2_" + Convert.ToString(1F + i)].C;
                }
                D["H07020_T_4_2_99"].C = kurikoshi;

                D["H07020_T_1_2_1"].C = Utility.NegativeToZero(D["H07020_T_1_1_4"].C - D["H07020_T_1_1_5"].C);

                D["H07020_T_1_2_2"].C = D["H07020_T_1_1_1"].C + D["H07020_T_1_1_2"].C +
                                                  D["H07020_T_1_1_3"].C + D["H07020_T_1_2_1"].C;

                if (D["H07020_T_1_2_2"].C != 0)
                {
                    // When the negated H05010_T_2_2_10 is at least H07010_T_1_2_99, the negated
                    // value is used, clamped by NegativeToZero; otherwise the year total T_4_2_99
                    // is used. For example, H05010 = -300 and H07010 = 200 give 300.
                    D["H07020_T_1_2_3"].C = (-D["H05010_T_2_2_10"].C >= D["H07010_T_1_2_99"].C) ?
                                  Utility.NegativeToZero((0 - D["H05010_T_2_2_10"].C)) : D["H07020_T_4_2_99"].C;
                }
                else
                {
                    D["H07020_T_1_2_3"].C = 0;
                }
                // Worked through: with 1_2_3 = 300 and T_4_2_99 = 250, item 4 is 250 and item 5 is
                // 50. Item 6 is the smaller of 1_2_2 and 300, and item 7 is item 6 less 50,
                // clamped by NegativeToZero.
                D["H07020_T_1_2_4"].C =
                    D["H07020_T_1_2_2"].C != 0 ? D["H07020_T_4_2_99"].C : 0;
                D["H07020_T_1_2_5"].C =
                    Utility.NegativeToZero(D["H07020_T_1_2_3"].C - D["H07020_T_1_2_4"].C);
                D["H07020_T_1_2_6"].C = Math.Min(D["H07020_T_1_2_2"].C, D["H07020_T_1_2_3"].C);
                D["H07020_T_1_2_7"].C = Utility.NegativeToZero(D["H07020_T_1_2_6"].C - D["H07020_T_1_2_5"].C);

                // [欠損金額等の損金算入額]
                D["H07020_T_2_1_6"].C = Utility.NegativeToZero(D["H07020_T_2_1_1"].C +
                                                   D["H07020_T_2_1_2"].C + D["H07020_T_2_1_3"].C +
                                                   D["H07020_T_2_1_4"].C - D["H07020_T_2_1_5"].C);
                if (D["H07020_T_2_1_6"].C != 0)
                {
                    D["H07020_T_2_2_1"].C = (-D["H05010_T_2_2_10"].C >= D["H07010_T_1_2_99"].C) ? Utility.NegativeToZero((0 - D["H05010_T_2_2_10"].C)) : D["H07020_T_4_2_99"].C;
                }
                else
                {
                    D["H07020_T_2_2_1"].C = 0;
                }
                D["H07020_T_2_2_2"].C = D["H07020_T_2_1_6"].C != 0 ? D["H07020_T_4_2_99"].C : 0;
                D["H07020_T_2_2_3"].C =
                    Utility.NegativeToZero(D["H07020_T_2_2_1"].C - D["H07020_T_2_2_2"].C);
                D["H07020_T_2_2_4"].C = (D["H07020_T_2_1_6"].C != 0) ?
                                  Utility.NegativeToZero(D["H04000_T_9_1_1"].C) : 0;
                // The third bound, 2_2_4, comes from H04000_T_9_1_1 and is zero whenever 2_1_6 is
                // zero.
                D["H07020_T_2_2_5"].C = Utility.Smallest(new decimal[] {
                    D["H07020_T_2_1_6"].C, D["H07020_T_2_2_1"].C, D["H07020_T_2_2_4"].C});
                // [（8）所得等事業年度分ごとの繰戻額]
                D["H07020_T_2_2_6"].C = Utility.NegativeToZero(D["H07020_T_2_2_5"].C - D["H07020_T_2_2_3"].C);

                // The amounts of both blocks are added and handed out year by year: each year
                // takes the smaller of its own amount and what is left. Years of 100, 80 and 50
                // with 150 to spread get 100, 50 and 0.
                decimal kuridoshigaku = D["H07020_T_1_2_7"].C + D["H07020_T_2_2_6"].C;
                decimal sshotokuKurikoshi = 0m;
                // 各事業年度に繰戻額を古い順に割り当てる
                for (int i = 0; i < 10; i++)
                {
                    D["H07020_T_4_3_" + Convert.ToString(1F + i)].C =
                        Utility.NegativeToZero(Math.Min(D["H07020_T_4_2_" + Convert.ToString(1F + i)].C, kuridoshigaku));
                    kuridoshigaku = kuridoshigaku - D["H07020_T_4_3_" + Convert.ToString(1F + i)].C;
                    sshotokuKurikoshi = sshotokuKurikoshi + D["H07020_T_4_3_" + Convert.ToString(1F + i)].C;
                }
                D["H07020_T_4_3_99"].C = sshotokuKurikoshi;

                // The accumulator is reset so the remainder total below starts from zero instead
                // of from the allotted total.
                sshotokuKurikoshi = 0m;
                for (int i = 0; i < 10; i++)
                {
                    // Each year's remainder is its amount less its allotment, so T_4_3 plus T_4_4
                    // equals T_4_2 for every year.
                    D["H07020_T_4_4_" + Convert.ToString(1F + i)].C =
                        D["H07020_T_4_2_" + Convert.ToString(1F + i)].C -
                        D["H07020_T_4_3_" + Convert.ToString(1F + i)].C;

                    sshotokuKurikoshi = sshotokuKurikoshi + D["H07020_T_4_4_" + Convert.ToString(1F + i)].C;
                }
                D["H07020_T_4_4_99"].C = sshotokuKurikoshi;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
