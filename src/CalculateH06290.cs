/*
 * Derives the H06290 figures, then sets several flags to "該当", "非該当" or "" and maps them to
 * numeric codes. Three T_2_8 values are each T_2_3 − T_2_6 + T_2_7, and the third is prorated by a
 * K01000 value. A ratio of T_1_1_1 over T_1_1_2 is also computed. Most flags share a size test on
 * T_1_1_14 and T_1_1_15 and a second test on T_1_1_9 and T_4_1_1. T_1_1_17 and T_1_1_21 are filled
 * only when both tests pass, and T_1_1_18 and T_1_1_7 in every other case. The code mapping runs
 * last because it reads those flags.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    public class CalculateH06290 : ICalculate
    {
        public string FormName { get { return "H06290"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {

                for (int i = 0; i <= 1; i++)
                {
                    // Keys are built as strings here. For i = 0, T_2_1_1 comes from T_2_1_101 and
                    // T_2_1_9 from T_2_1_103. For i = 1, T_2_1_5 comes from T_2_1_102 and T_2_1_13
                    // from T_2_1_104.
                    D[$"H06290_T_2_1_{1 + 4 * i}"].I = Utility.GengoNo(D[$"H06290_T_2_1_{101 + i}"].S);
                    D[$"H06290_T_2_1_{9 + 4 * i}"].I = Utility.GengoNo(D[$"H06290_T_2_1_{103 + i}"].S);
                }
                D[M.G06290.H06290_T_2_8_1].C = D[M.G06290.H06290_T_2_3_1].C - D[M.G06290.H06290_T_2_6_1].C + D[M.G06290.H06290_T_2_7_1].C;
                D[M.G06290.H06290_T_2_5_1].C = D[M.G06290.H06290_T_2_8_1].C;
                D[M.G06290.H06290_T_2_8_2].C = D[M.G06290.H06290_T_2_3_2].C - D[M.G06290.H06290_T_2_6_2].C + D[M.G06290.H06290_T_2_7_2].C;
                D[M.G06290.H06290_T_2_5_2].C = D[M.G06290.H06290_T_2_8_2].C;
                D[M.G06290.H06290_T_2_8_3].C = D[M.G06290.H06290_T_2_3_3].C - D[M.G06290.H06290_T_2_6_3].C + D[M.G06290.H06290_T_2_7_3].C;
                // A zero T_2_4_2 sets both T_2_4_1 and T_2_5_3 to 0, so there is no division by
                // zero. Example: T_2_8_3 = 1,200 with T_2_4_1 = 6 and T_2_4_2 = 12 prorates to
                // 600.
                D[M.G06290.H06290_T_2_4_1].I = D[M.G06290.H06290_T_2_4_2].I != 0 ? D[M.G11010.K01000_T_3_1_1].I : 0;
                D[M.G06290.H06290_T_2_5_3].C = D[M.G06290.H06290_T_2_4_2].I != 0 ? Utility.RoundDown(D[M.G06290.H06290_T_2_8_3].C * D[M.G06290.H06290_T_2_4_1].I / D[M.G06290.H06290_T_2_4_2].I, 0) : 0;
                D[M.G06290.H06290_T_3_1_3].C = D[M.G06290.H06290_T_3_1_1].C + D[M.G06290.H06290_T_3_1_2].C;
                D[M.G06290.H06290_T_1_1_1].C = D[M.G06290.H06290_T_2_5_1].C;
                // The prorated T_2_5_3 is preferred; T_2_5_2 is used only when T_2_5_3 is zero.
                D[M.G06290.H06290_T_1_1_2].C = D[M.G06290.H06290_T_2_5_3].C != 0 ? D[M.G06290.H06290_T_2_5_3].C : D[M.G06290.H06290_T_2_5_2].C;
                D[M.G06290.H06290_T_1_1_5].C = D[M.G06290.H06290_T_1_1_4].C != 0 ? D[M.G06290.H06290_T_3_1_3].C : 0;
                D[M.G06290.H06290_T_1_1_14].C = D[M.G05010.H05010_T_3_5_1].C;
                // The ratio is 0 when T_1_1_1 is below T_1_1_2, when both are zero, or when only
                // T_1_1_2 is zero. Otherwise it is (T_1_1_1 − T_1_1_2) / T_1_1_2; for example,
                // 1,010,000 against 1,000,000 gives 0.01 before Utility.RoundDown.
                if (D[M.G06290.H06290_T_1_1_1].C - D[M.G06290.H06290_T_1_1_2].C < 0 || (D[M.G06290.H06290_T_1_1_1].C == 0 && D[M.G06290.H06290_T_1_1_2].C == 0))
                {
                    D[M.G06290.H06290_T_1_1_16].C = 0;
                }
                else
                {
                    D[M.G06290.H06290_T_1_1_16].C = D[M.G06290.H06290_T_1_1_2].C != 0 ? Utility.RoundDown((D[M.G06290.H06290_T_1_1_1].C - D[M.G06290.H06290_T_1_1_2].C) / D[M.G06290.H06290_T_1_1_2].C, -4) : 0;
                }
                // The size test passes when T_1_1_14 is at least 1,000,000,000 and T_1_1_15 at
                // least 1,000, or when T_1_1_15 alone exceeds 2,000. So T_1_1_15 = 1,500 passes
                // only alongside a large enough T_1_1_14. The same test repeats for the next three
                // flags.
                if ((D[M.G06290.H06290_T_1_1_14].C >= 1000000000 && D[M.G06290.H06290_T_1_1_15].C >= 1000) || D[M.G06290.H06290_T_1_1_15].C > 2000)
                {
                    if (D[M.G06290.H06290_T_1_1_9].C > 0 || D[M.G06290.H06290_T_4_1_1].I == 1)
                    {
                        // Both being zero counts as "該当" here, as it also does for T_1_1_18 below.
                        if (D[M.G06290.H06290_T_1_1_16].C >= 0.01m || (D[M.G06290.H06290_T_1_1_1].C == 0 && D[M.G06290.H06290_T_1_1_2].C == 0))
                        {
                            D[M.G06290.H06290_T_1_1_17].S = "該当";
                        }
                        else
                        {
                            D[M.G06290.H06290_T_1_1_17].S = "非該当";
                        }
                    }
                    else
                    {
                        D[M.G06290.H06290_T_1_1_17].S = "";
                    }
                }
                else
                {
                    D[M.G06290.H06290_T_1_1_17].S = "";
                }
                if ((D[M.G06290.H06290_T_1_1_14].C >= 1000000000 && D[M.G06290.H06290_T_1_1_15].C >= 1000) || D[M.G06290.H06290_T_1_1_15].C > 2000)
                {
                    if (D[M.G06290.H06290_T_1_1_9].C > 0 || D[M.G06290.H06290_T_4_1_1].I == 1)
                    {
                        D[M.G06290.H06290_T_1_1_18].S = "";
                    }
                    else if (D[M.G06290.H06290_T_1_1_1].C > D[M.G06290.H06290_T_1_1_2].C || (D[M.G06290.H06290_T_1_1_1].C == 0 && D[M.G06290.H06290_T_1_1_2].C == 0))
                    {
                        D[M.G06290.H06290_T_1_1_18].S = "該当";
                    }
                    else
                    {
                        D[M.G06290.H06290_T_1_1_18].S = "非該当";
                    }
                }
                else if (D[M.G06290.H06290_T_1_1_1].C > D[M.G06290.H06290_T_1_1_2].C || (D[M.G06290.H06290_T_1_1_1].C == 0 && D[M.G06290.H06290_T_1_1_2].C == 0))
                {
                    D[M.G06290.H06290_T_1_1_18].S = "該当";
                }
                else
                {
                    D[M.G06290.H06290_T_1_1_18].S = "非該当";
                }
                if ((D[M.G06290.H06290_T_1_1_14].C >= 1000000000 && D[M.G06290.H06290_T_1_1_15].C >= 1000) || D[M.G06290.H06290_T_1_1_15].C > 2000)
                {
                    if (D[M.G06290.H06290_T_1_1_9].C > 0 || D[M.G06290.H06290_T_4_1_1].I == 1)
                    {
                        // A zero T_1_1_4 makes T_1_1_5 zero as well, so this test and the 30
                        // percent test for T_1_1_7 become 0 > 0 and give "非該当".
                        if (D[M.G06290.H06290_T_1_1_4].C > D[M.G06290.H06290_T_1_1_5].C * 40 / 100)
                        {
                            D[M.G06290.H06290_T_1_1_21].S = "該当";
                        }
                        else
                        {
                            D[M.G06290.H06290_T_1_1_21].S = "非該当";
                        }
                    }
                    else
                    {
                        D[M.G06290.H06290_T_1_1_21].S = "";
                    }
                }
                else
                {
                    D[M.G06290.H06290_T_1_1_21].S = "";
                }
                if ((D[M.G06290.H06290_T_1_1_14].C >= 1000000000 && D[M.G06290.H06290_T_1_1_15].C >= 1000) || D[M.G06290.H06290_T_1_1_15].C > 2000)
                {
                    if (D[M.G06290.H06290_T_1_1_9].C > 0 || D[M.G06290.H06290_T_4_1_1].I == 1)
                    {
                        D[M.G06290.H06290_T_1_1_7].S = "";
                    }
                    else if (D[M.G06290.H06290_T_1_1_4].C > D[M.G06290.H06290_T_1_1_5].C * 30 / 100)
                    {
                        D[M.G06290.H06290_T_1_1_7].S = "該当";
                    }
                    else
                    {
                        D[M.G06290.H06290_T_1_1_7].S = "非該当";
                    }
                }
                else if (D[M.G06290.H06290_T_1_1_4].C > D[M.G06290.H06290_T_1_1_5].C * 30 / 100)
                {
                    D[M.G06290.H06290_T_1_1_7].S = "該当";
                }
                else
                {
                    D[M.G06290.H06290_T_1_1_7].S = "非該当";
                }
                D[M.G06290.H06290_T_1_1_10].S = D[M.G06290.H06290_T_1_1_8].C <= D[M.G06290.H06290_T_1_1_9].C && D[M.G06290.H06290_T_4_1_1].I == 0 ? "該当" : "非該当";
                // "該当" maps to 1, "非該当" to 2, and anything else, including "", to 0. T_1_1_13
                // below can only be 1 or 2, because T_1_1_10 always holds one of the two words.
                D[M.G06290.H06290_T_1_1_23].I = D[M.G06290.H06290_T_1_1_17].S == "該当" ? 1 : D[M.G06290.H06290_T_1_1_17].S == "非該当" ? 2 : 0;
                D[M.G06290.H06290_T_1_1_24].I = D[M.G06290.H06290_T_1_1_18].S == "該当" ? 1 : D[M.G06290.H06290_T_1_1_18].S == "非該当" ? 2 : 0;
                D[M.G06290.H06290_T_1_1_25].I = D[M.G06290.H06290_T_1_1_20].S == "該当" ? 1 : D[M.G06290.H06290_T_1_1_20].S == "非該当" ? 2 : 0;
                D[M.G06290.H06290_T_1_1_26].I = D[M.G06290.H06290_T_1_1_21].S == "該当" ? 1 : D[M.G06290.H06290_T_1_1_21].S == "非該当" ? 2 : 0;
                D[M.G06290.H06290_T_1_1_27].I = D[M.G06290.H06290_T_1_1_22].S == "該当" ? 1 : D[M.G06290.H06290_T_1_1_22].S == "非該当" ? 2 : 0;
                D[M.G06290.H06290_T_1_1_12].I = D[M.G06290.H06290_T_1_1_7].S == "該当" ? 1 : D[M.G06290.H06290_T_1_1_7].S == "非該当" ? 2 : 0;
                D[M.G06290.H06290_T_1_1_13].I = D[M.G06290.H06290_T_1_1_10].S == "該当" ? 1 : 2;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
