/*
 * Builds adjustment rates on H06310 fields from the averages CalculateH06340 leaves in
 * H06340_T_1_4_9 and H06340_T_2_4_8. It forms two ratios of H06310_T_1_1_1 against those averages
 * and turns them into capped rates through piecewise linear formulas. It multiplies one rate into
 * H06310_T_1_1_30 and another into H06310_T_1_1_6, keeping the smaller product in H06310_T_1_1_18
 * when K01000_T_1_1_1 is 0 and 0 otherwise. H06580_T_2_2_1 is then subtracted from that amount.
 * Flags K01000_T_2_1_15, H06310_T_5_1_3 and H06310_T_5_1_4 switch branches throughout.
 */
using System;
using System.Linq;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    public class CalculateH06350 : ICalculate
    {
        public string FormName { get { return "H06310"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //実績
                bool nNormal = D["K01000_T_1_1_1"].I == 0;

                // 連帯納税制度
                D["H06310_T_6_1_2"].I = D["H06310_T_6_1_1"].S == "可" ? 1 : 0;

                // 納付すべき控除額計・法税
                D["H06310_T_1_1_30"].C = D["H06310_T_1_1_28"].C + D["H06310_T_1_1_29"].C;

                #region 当期調整後所得額等に係る計算

                // With K01000_T_2_1_15 at 0, H06310_T_1_1_3 is H06310_T_1_1_1 divided by table 1's
                // average, or 0 when that average is 0. Any other flag value zeroes both fields,
                // which also disables every later branch that needs H06310_T_1_1_3 > 0.1.
                if (D["K01000_T_2_1_15"].I == 0)
                {
                    //当期調整後課税所得額
                    D["H06310_T_1_1_2"].C = D["H06340_T_1_4_9"].C;
                    //課税所得額増加の割合
                    D["H06310_T_1_1_3"].C = D["H06310_T_1_1_2"].C == 0
                        ? 0
                        : Utility.RoundDown(D["H06310_T_1_1_1"].C / D["H06310_T_1_1_2"].C, -10);
                }
                else
                {
                    D["H06310_T_1_1_2"].C = 0;
                    D["H06310_T_1_1_3"].C = 0;
                }

                //当期分割所得金額
                D["H06310_T_1_1_32"].C = D["H06340_T_2_4_8"].C;
                //当期分割所得金額の増加額
                D["H06310_T_1_1_33"].C = D["H06310_T_1_1_1"].C - D["H06310_T_1_1_32"].C;
                //当期分割所得金額の増加の割合
                D["H06310_T_1_1_34"].C = Utility.RoundDown(Utility.CalcDivision(D["H06310_T_1_1_33"].C, D["H06310_T_1_1_32"].C), -10);

                //控除対象調整率（市町村民税）
                D["H06310_T_1_1_41"].C = D["H06310_T_1_1_3"].C > 0.1m
                                             ? Math.Min((D["H06310_T_1_1_3"].C - 0.1m) * 0.5m, 0.1m)
                                             : 0;
                //控除対象調整額（税額）
                D["H06310_T_1_1_44"].C = D["H06310_T_1_1_34"].C > 0.12m && D["K01000_T_2_1_15"].I == 0 &&
                                         D["H06310_T_5_1_3"].I == 0
                                             ? 0.115m + (D["H06310_T_1_1_34"].C - 0.12m)*0.375m
                                             : 0;

                // H06310_T_1_1_44 and _45 are two pieces of one rate on the ratio r in
                // H06310_T_1_1_34. Above 0.12 (flag 0), 44 = 0.115 + (r − 0.12) × 0.375 and 45 is
                // 0. Otherwise 45 = max(0.115 − (0.12 − r) × 0.25, 0.01). For example, r = 0.2
                // gives 0.145, r = 0.04 gives 0.095, and r = −0.3 hits the 0.01 floor.
                if (D["H06310_T_1_1_34"].C > 0.12m && D["K01000_T_2_1_15"].I == 0)
                {
                    D["H06310_T_1_1_45"].C = 0;
                }
                else
                {
                    D["H06310_T_1_1_45"].C = D["H06310_T_1_1_32"].C != 0 && D["H06310_T_5_1_3"].I == 0
                                                 ? Math.Max(0.115m - (0.12m - D["H06310_T_1_1_34"].C) * 0.25m, 0.01m)
                                                 : 0;
                }

                //控除対象調整率（通算割合を勘案）
                decimal d;
                // d scales the active piece by (1 + H06310_T_1_1_41), where 41 =
                // min((H06310_T_1_1_3 − 0.1) × 0.5, 0.1). For example, a piece of 0.145 with 41 =
                // 0.1 gives 0.1595 before rounding. Without a nonzero H06310_T_1_1_32, or with
                // H06310_T_5_1_3 set, the base 0.085 is scaled instead.
                if (D["H06310_T_1_1_32"].C != 0 && D["H06310_T_5_1_3"].I == 0)
                {
                    if (D["H06310_T_1_1_34"].C > 0.12m && D["K01000_T_2_1_15"].I == 0)
                        d = Utility.RoundDown(D["H06310_T_1_1_44"].C + (D["H06310_T_1_1_44"].C * D["H06310_T_1_1_41"].C),
                                              -3);
                    else
                        d = Utility.RoundDown(D["H06310_T_1_1_45"].C + (D["H06310_T_1_1_45"].C * D["H06310_T_1_1_41"].C),
                                              -3);
                }
                else
                {
                    d = Utility.RoundDown(0.085m + (0.085m * D["H06310_T_1_1_41"].C), -3);
                }

                // The cap is 0.1 when the flag is 1 and 0.14 for any other value. The 0.1595 above
                // therefore becomes 0.14 in H06310_T_1_1_46, which is multiplied into
                // H06310_T_1_1_30 to give H06310_T_1_1_5.
                decimal e = D["K01000_T_2_1_15"].I == 1 ? 0.1m : 0.14m;

                //控除対象調整率（通算割合を勘案）
                D["H06310_T_1_1_46"].C = Math.Min(d, e);
                #endregion

                #region 税額控除額の計算
                //控除額法税
                D["H06310_T_1_1_5"].C = Utility.RoundDown(D["H06310_T_1_1_30"].C * D["H06310_T_1_1_46"].C, 0);
                //当期分割所得金額に係る法人税の額
                D["H06310_T_1_1_6"].C = D["H06310_T_1_1_1"].C != 0 ? D["H01010_T_1_1_2"].C : 0;


                //納付すべき控除額計・住税
                //控除対象調整率加減可算金額
                if (D["H06310_T_1_1_3"].C > 0.1m)
                {
                    // This is min((H06310_T_1_1_3 − 0.1) × 2, 0.1) after rounding; for example,
                    // 0.13 gives 0.06, and 0.2 reaches the 0.1 cap.
                    D["H06310_T_1_1_38"].C = Math.Min(Utility.RoundDown((D["H06310_T_1_1_3"].C - 0.1m) * 2, -3), 0.1m);
                }
                else
                {
                    D["H06310_T_1_1_38"].C = 0;
                }

                //加減算調整②
                D["H06310_T_1_1_47"].C = D["H06310_T_1_1_34"].C > 0.04m && D["K01000_T_2_1_15"].I == 0 &&
                                         D["H06310_T_5_1_3"].I == 0 && D["H06310_T_1_1_32"].C != 0
                                             ? Math.Min(Utility.RoundDown((D["H06310_T_1_1_34"].C - 0.04m)*0.625m, -3),
                                                        0.005m)
                                             : 0;
                //加減算調整③
                D["H06310_T_1_1_48"].C = D["H06310_T_1_1_34"].C < -0.04m && D["K01000_T_2_1_15"].I == 0 &&
                                         D["H06310_T_1_1_3"].C <= 0.1m && D["H06310_T_5_1_3"].I == 0 &&
                                         D["H06310_T_1_1_32"].C != 0
                                             ? Math.Max(Utility.RoundDown((D["H06310_T_1_1_34"].C + 0.04m)*0.625m, -3),
                                                        -0.005m)
                                             : 0;

                //控除対象調整率加減算調整
                D["H06310_T_1_1_49"].C =
                    D["K01000_T_2_1_15"].I == 0
                        ? (D["H06310_T_1_1_48"].C != 0
                               ? D["H06310_T_1_1_48"].C
                               : Math.Max(D["H06310_T_1_1_38"].C, D["H06310_T_1_1_47"].C))
                        : 0;


                //控除対象調整率
                decimal m = D["H06310_T_5_1_4"].I == 1 ? 0.4m : 0.25m;
                // H06310_T_1_1_49 takes the downward adjustment 48 when it is nonzero, else the
                // larger of 38 and the upward adjustment 47. Adjustment 47 is capped at 0.005: for
                // example, r = 0.2 gives (0.2 − 0.04) × 0.625 = 0.1, which becomes 0.005.
                // Adjustment 48 is floored at −0.005. The rate m is 0.4 when H06310_T_5_1_4 is 1
                // and 0.25 otherwise. For example, H06310_T_1_1_6 = 1,000,000 with 49 = 0.005 and
                // m = 0.25 gives 255,000.
                D["H06310_T_1_1_50"].C = Utility.RoundDown(D["H06310_T_1_1_6"].C * (m + D["H06310_T_1_1_49"].C), 0);

                //控除額住税
                D["H06310_T_1_1_18"].C = nNormal ? Math.Min(D["H06310_T_1_1_5"].C, D["H06310_T_1_1_50"].C) : 0;
                #endregion

                #region 税額控除可能額等に係る計算
                //調整計算書の当期調整後税額
                D["H06310_T_1_1_19"].C = D["H06580_T_2_2_1"].C;
                //税額控除可能額等
                D["H06310_T_1_1_17"].C = Utility.NegativeToZero(D["H06310_T_1_1_18"].C - D["H06310_T_1_1_19"].C);
                #endregion
            }
            catch (Exception kd)
            {
                throw kd;
            }
        }
    }
}
