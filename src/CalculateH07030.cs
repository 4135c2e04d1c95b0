/*
 * Fills the H07030 fields in DataManager. It derives this period's carry-back limit from its own
 * entries and from fields of H05010, H07010 and H04000. It then rebuilds the ten year rows by
 * copying the H07010 rows that have a nonzero amount, turns their date strings into era numbers,
 * and spreads the limited amount over the rows, oldest first. Results go back into D and are read
 * by later steps, so the statements depend on their order, and the H07010 and H05010 fields must
 * already be current when this runs.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 当期欠損金額計算書の計算クラス
    /// </summary>
    public class CalculateH07030 : ICalculate
    {
        public string FormName { get { return "H07030"; } }


        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 災計（清算所得課税分）2欄計
                D["H07030_T_1_2_4"].C =
                    D["H07030_T_1_2_1"].C + D["H07030_T_1_2_2"].C + D["H07030_T_1_2_3"].C;

                // Flag 1_1_1 equal to 1, or a nonzero total 1_2_4, opens this item; otherwise it
                // is zero. When open, the negated H05010 value is taken only if it reaches the
                // H07010 figure: a negated H05010 of 300 against an H07010 of 400 gives 400.
                if (D["H07030_T_1_1_1"].I == 1 || D["H07030_T_1_2_4"].C != 0)
                {
                    D["H07030_T_1_2_5"].C =
                        ((0 - D["H05010_T_2_2_10"].C >= D["H07010_T_1_2_99"].C) ?
                            Utility.NegativeToZero((0 - D["H05010_T_2_2_10"].C)) :
                            D["H07010_T_1_2_99"].C);
                }
                else
                {
                    D["H07030_T_1_2_5"].C = 0;
                }

                // [災害損失額]
                D["H07030_T_1_2_6"].C =
                    (D["H07030_T_1_1_1"].I == 1) ?
                     Utility.NegativeToZero(0 - D["H05010_T_3_5_5"].C) : 0;

                // 災害損失欠損金額（清算 - 清算所得課税分）３欄
                D["H07030_T_1_2_7"].C =
                    (D["H07030_T_1_1_1"].I == 1 || D["H07030_T_1_2_4"].C != 0) ?
                    D["H07010_T_1_3_99"].C : 0;

                //[欠損金額等の損金算入額 差引（Ａ） ]
                D["H07030_T_1_2_8"].C =
                    Utility.NegativeToZero(
                        D["H07030_T_1_2_5"].C + D["H07030_T_1_2_6"].C - D["H07030_T_1_2_7"].C);

                // （3）３欄の内①
                if (Utility.DataFieldInputCheck(D, "H07030_T_1_3_1"))
                {
                    // [損金算入額] 
                    D["H07030_T_1_3_1"].C =
                        (D["H07030_T_1_1_1"].I == 1 || D["H07030_T_1_2_4"].C != 0) ?
                            Utility.NegativeToZero(D["H04000_T_17_1_1"].C - D["H07030_T_1_2_7"].C) : 0;
                }

                // [解散等の場合の繰戻可能額]
                D["H07030_T_1_3_2"].C =
                    D["H07030_T_1_1_1"].I == 1 ?
                        Math.Min(D["H07030_T_1_2_8"].C, D["H07030_T_1_3_1"].C) :
                        Utility.Smallest(new decimal[] { D["H07030_T_1_2_4"].C, D["H07030_T_1_2_8"].C, D["H07030_T_1_3_1"].C });

                // All ten rows are blanked first, because the copy below fills only as many rows
                // as it finds, and rows from an earlier run would otherwise survive. Row r uses
                // keys 2 to 4 and 6 to 8 plus 8r, with its two strings at 201 + 2r and 202 + 2r.
                int i;
                for (i = 0; i < 10; i++)
                {
                    D["H07030_T_2_1_" + Convert.ToString(201F + 2F * i)].S = "";
                    D["H07030_T_2_1_" + Convert.ToString(2F + 8F * i)].I = 0;
                    D["H07030_T_2_1_" + Convert.ToString(3F + 8F * i)].I = 0;
                    D["H07030_T_2_1_" + Convert.ToString(4F + 8F * i)].I = 0;
                    D["H07030_T_2_1_" + Convert.ToString(202F + 2F * i)].S = "";
                    D["H07030_T_2_1_" + Convert.ToString(6F + 8F * i)].I = 0;
                    D["H07030_T_2_1_" + Convert.ToString(7F + 8F * i)].I = 0;
                    D["H07030_T_2_1_" + Convert.ToString(8F + 8F * i)].I = 0;
                    D["H07030_T_2_2_" + Convert.ToString(1F + i)].I = 0;
                }

                int iCounter;
                iCounter = 0;

                // Rows are copied only when T_5_1_1 is zero; otherwise the blanked rows stay.
                if (D["H07030_T_5_1_1"].I == 0)
                {
                    if (D["H07030_T_1_1_1"].C != 0 || D["H07030_T_1_2_4"].C != 0)
                    {
                        for (i = 0; i < 10; i++)
                        {
                            // Only H07010 rows with a nonzero amount are copied, packed upward by
                            // iCounter: if source rows 0 and 3 qualify, they become rows 0 and 1
                            // here.
                            if (D["H07010_T_1_9_" + Convert.ToString(1F + 2F * i)].C != 0)
                            {
                                D["H07030_T_2_1_" + Convert.ToString(201F + 2F * iCounter)].S = D["H07010_T_1_1_" + Convert.ToString(201 + 2 * i)].S;
                                D["H07030_T_2_1_" + Convert.ToString(2F + 8F * iCounter)].C = D["H07010_T_1_1_" + Convert.ToString(2 + 8 * i)].C;
                                D["H07030_T_2_1_" + Convert.ToString(3F + 8F * iCounter)].C = D["H07010_T_1_1_" + Convert.ToString(3 + 8 * i)].C;
                                D["H07030_T_2_1_" + Convert.ToString(4F + 8F * iCounter)].C = D["H07010_T_1_1_" + Convert.ToString(4 + 8 * i)].C;
                                D["H07030_T_2_1_" + Convert.ToString(202F + 2F * iCounter)].S = D["H07010_T_1_1_" + Convert.ToString((202 + 2 * i))].S;
                                D["H07030_T_2_1_" + Convert.ToString(6F + 8F * iCounter)].C = D["H07010_T_1_1_" + Convert.ToString(6 + 8 * i)].C;
                                D["H07030_T_2_1_" + Convert.ToString(7F + 8F * iCounter)].C = D["H07010_T_1_1_" + Convert.ToString(7 + 8 * i)].C;
                                D["H07030_T_2_1_" + Convert.ToString(8F + 8F * iCounter)].C = D["H07010_T_1_1_" + Convert.ToString(8 + 8 * i)].C;
                                D["H07030_T_2_2_" + Convert.ToString(1F + iCounter)].C = D["H07010_T_1_9_" + Convert.ToString(1F + 2F * i)].C;
                                iCounter = iCounter + 1;
                            }
                        }
                    }
                }

                // 日付文字列から元号番号を求める。
                for (i = 0; i < 20; i++)
                {
                    // The loop covers both strings of every row. Even i reads 201 + 2r and writes
                    // key 1 + 8r, while odd i reads 202 + 2r and writes key 5 + 8r, so row r = 1
                    // gets keys 9 and 13.
                    D["H07030_T_2_1_" + Convert.ToString(1F + 4F * i)].I =
                        Utility.GengoNo(D["H07030_T_2_1_" + Convert.ToString(201F + i)].S);
                }

                //（合計）控除対象外国法人税額の合計額
                decimal gokeigaku;
                gokeigaku = 0;
                for (i = 0; i < 10; i++)
                {
                    gokeigaku = gokeigaku + D["H07030_T_2_2_" + Convert.ToString(1F + i)].C;
                }
                D["H07030_T_2_2_99"].C = gokeigaku;

                D["H07030_T_1_3_3"].C = D["H07030_T_2_2_99"].C;

                // The carry-back limit is the smaller of 1_3_2 and the copied row total; for
                // example, 500 and 320 give 320.
                D["H07030_T_1_3_4"].C = Math.Min(D["H07030_T_1_3_2"].C, D["H07030_T_1_3_3"].C);

                decimal iAmari;
                iAmari = D["H07030_T_1_3_4"].C;


                gokeigaku = 0;
                for (i = 0; i < 10; i++)
                {
                    // Each row takes the smaller of its amount and what remains of iAmari, and the
                    // remainder shrinks by that share. Rows of 200 and 150 with a limit of 320 get
                    // 200 and 120.
                    D["H07030_T_2_3_" + Convert.ToString(1 + i)].C =
                        Utility.NegativeToZero(Math.Min(D["H07030_T_2_2_" + Convert.ToString(1 + i)].C, iAmari));
                    iAmari = iAmari - D["H07030_T_2_3_" + Convert.ToString(1 + i)].C;
                    gokeigaku = gokeigaku + D["H07030_T_2_3_" + Convert.ToString(1 + i)].C;
                }
                D["H07030_T_2_3_99"].C = gokeigaku;

                decimal kesson;
                kesson = 0;
                gokeigaku = 0;
                for (i = 0; i < 10; i++)
                {
                    // The unused part of each row is its amount less its allotment, and T_2_4_99
                    // totals these parts.
                    kesson = D["H07030_T_2_2_" + Convert.ToString(1F + i)].C -
                        D["H07030_T_2_3_" + Convert.ToString(1F + i)].C;
                    D["H07030_T_2_4_" + Convert.ToString(1F + i)].C = kesson;
                    gokeigaku = gokeigaku + kesson;
                }
                D["H07030_T_2_4_99"].C = gokeigaku;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
