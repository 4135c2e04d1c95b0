/*
 * Fills the computed fields of form C06520 from values already on it and on other forms, reading
 * and writing each one through the indexer of the DataManager passed to Calculate. It first reads
 * four visibility flags from the MainMenu table. It then sets the status field C06520_T_3_1_1,
 * whose value decides which later sections are computed and which are zeroed. The first block
 * totals three amounts, adds an adjustment, and derives a percentage, a 70% cap and a remainder.
 * The second block picks a base, prorates it by a month count, splits it across three tiered
 * limits and apportions the result. Order matters because later steps read fields written earlier
 * in the same call.
 */
using System;
using Lambda = Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Implements ICalculate. FormName ties the class to C06520, Calculate does all the work, and
    /// no state is kept between calls.
    /// </summary>
    public class EnterpriseTaxCalculator : Lambda.ICalculate
    {
        #region ICalculate メンバ

        public string FormName => "C06520";

        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 初期化
                var flg = false;
                var flg2 = false;
                var flg3 = false;
                var flg4 = false;

                // Each flag is true only when the first MainMenu row with that ID and KUBUN
                // 'TIHOU' has VISIBLE true; with no such row it stays false. flg picks the source
                // of the three 1_1 amounts, flg2 the formula for 1_1_5, and flg3 then flg4 the 1_2
                // sources.
                var rows = D.T.Tables["MainMenu"].Select("ID = 'C06522' AND KUBUN = 'TIHOU'");
                if (rows.Length > 0 && (bool)rows[0]["VISIBLE"])
                {
                    flg = true;
                }

                rows = D.T.Tables["MainMenu"].Select("ID = 'C06500' AND KUBUN = 'TIHOU'");
                if (rows.Length > 0 && (bool)rows[0]["VISIBLE"])
                {
                    flg2 = true;
                }

                rows = D.T.Tables["MainMenu"].Select("ID = 'C06523' AND KUBUN = 'TIHOU'");
                if (rows.Length > 0 && (bool)rows[0]["VISIBLE"])
                {
                    flg3 = true;
                }

                rows = D.T.Tables["MainMenu"].Select("ID = 'C06524' AND KUBUN = 'TIHOU'");
                if (rows.Length > 0 && (bool)rows[0]["VISIBLE"])
                {
                    flg4 = true;
                }

                // ==========終了事業年度があるか==========
                if (D["CKYOTU_T_7_1_10"].I == 1)
                {
                    // Status 2 whenever CKYOTU_T_7_1_10 is 1. Fields guarded by != 2 are zeroed
                    // only under status 2, while fields guarded by == 0 are zeroed under both 1
                    // and 2.
                    D["C06520_T_3_1_1"].C = 2;
                }
                else
                {
                    var dt0 = HojinUtility.ConvertToDateTime(D["K01000_T_1_1_60"].S, D["X_JIGYONENDOFROMyy"].I,
                        D["X_JIGYONENDOFROMmm"].I, D["X_JIGYONENDOFROMdd"].I);
                    var dt = HojinUtility.ConvertToDateTime(D["CKYOTU_T_7_1_101"].S, D["CKYOTU_T_7_1_2"].I,
                        D["CKYOTU_T_7_1_3"].I, D["CKYOTU_T_7_1_4"].I);
                    // Status 1 needs the CKYOTU date not to equal DateTime.MinValue and the K01000
                    // / X_JIGYONENDOFROM date to be strictly later. Equal dates, an earlier date
                    // or a MinValue date give 0.
                    if (dt != DateTime.MinValue && dt0.CompareTo(dt) > 0)
                    {
                        D["C06520_T_3_1_1"].C = 1;
                    }
                    else
                    {
                        D["C06520_T_3_1_1"].C = 0;
                    }
                }

                if (D["C06520_T_3_1_1"].C != 2)
                {
                    if (flg)
                    {
                        // Under flg the three amounts come from C06522. Otherwise they come from
                        // one field each of C06530, C06540 and C06550.
                        D["C06520_T_1_1_1"].C = D["C06522_T_4_1_1"].C;
                        D["C06520_T_1_1_2"].C = D["C06522_T_4_1_2"].C;
                        D["C06520_T_1_1_3"].C = D["C06522_T_4_2_1"].C;
                    }
                    else
                    {
                        D["C06520_T_1_1_1"].C = D["C06530_T_3_1_3"].C;
                        D["C06520_T_1_1_2"].C = D["C06540_T_2_1_2"].C;
                        D["C06520_T_1_1_3"].C = D["C06550_T_2_1_2"].C;
                    }
                }
                else
                {
                    D["C06520_T_1_1_1"].C = 0;
                    D["C06520_T_1_1_2"].C = 0;
                    D["C06520_T_1_1_3"].C = 0;
                }

                // 合計
                D["C06520_T_1_1_4"].C = D["C06520_T_1_1_1"].C +
                                   D["C06520_T_1_1_2"].C + D["C06520_T_1_1_3"].C;

                if (D["C06520_T_3_1_1"].C != 2)
                {
                    // The class is matched by comparing the stored string with the enum member's
                    // name, so only that exact text counts. Every other class gives 0.
                    if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString())
                    {
                        // With flg2 the base is built from C06500 line items; without it, from the
                        // two CKYOTU_T_2_1 fields. Both variants subtract the same three C06110
                        // fields and H04000_T_6_3_8.
                        D["C06520_T_1_1_5"].C = flg2
                            ? D["C06500_T_1_1_24"].C - D["C06500_T_1_1_28"].C - D["C06500_T_1_1_29"].C -
                              D["C06500_T_1_1_31"].C - D["C06500_T_1_1_32"].C - D["C06500_T_1_1_34"].C +
                              D["C06500_T_1_1_37"].C - D["C06500_T_1_1_38"].C - D["C06500_T_1_1_39"].C -
                              D["C06110_T_1_2_4"].C - D["C06110_T_2_2_5"].C - D["C06110_T_3_3_8"].C - D["H04000_T_6_3_8"].C
                            : D["CKYOTU_T_2_1_6"].C + D["CKYOTU_T_2_1_7"].C -
                              D["C06110_T_1_2_4"].C - D["C06110_T_2_2_5"].C - D["C06110_T_3_3_8"].C - D["H04000_T_6_3_8"].C;
                    }
                    else
                    {
                        D["C06520_T_1_1_5"].C = 0;
                    }
                }
                else
                {
                    D["C06520_T_1_1_5"].C = 0;
                }

                // 1_1_6 is the total plus the adjustment, passed through NegativeToZero. The steps
                // below test it with > 0.
                D["C06520_T_1_1_6"].C = Lambda.Utility.NegativeToZero(D["C06520_T_1_1_4"].C + D["C06520_T_1_1_5"].C);

                D["C06520_T_1_1_7"].C = 0;
                D["C06520_T_1_1_8"].C = 0;
                // The 1_1_4 != 0 test keeps both divisions below from dividing by zero. Without
                // it, the percentage and the cap keep the 0 set just above.
                if (D["C06520_T_1_1_4"].C != 0 && D["C06520_T_1_1_6"].C > 0)
                {
                    // Example: 1_1_1 = 800 and 1_1_4 = 1000 give 80 here. The ratio 0.8 exceeds
                    // 0.7, so 1_1_8 = 700.
                    D["C06520_T_1_1_7"].C = Lambda.Utility.RoundUp(D["C06520_T_1_1_1"].C / D["C06520_T_1_1_4"].C * 100, 0);
                    D["C06520_T_1_1_8"].C = D["C06520_T_1_1_1"].C / D["C06520_T_1_1_4"].C > 0.7M
                        ? Lambda.Utility.RoundDown(D["C06520_T_1_1_4"].C * 0.7M, 0)
                        : 0;
                }

                if (D["C06520_T_1_1_6"].C > 0)
                {
                    // Remainder over the cap: with the figures above, 800 - 700 = 100. When no cap
                    // applied, 1_1_8 is 0 and so is this.
                    D["C06520_T_1_1_9"].C = D["C06520_T_1_1_8"].C != 0 ? D["C06520_T_1_1_1"].C - D["C06520_T_1_1_8"].C : 0;
                }
                else
                {
                    D["C06520_T_1_1_9"].C = 0;
                }

                // C06565_T_8_1_2 is carried over only while 1_1_6 is positive.
                D["C06520_T_1_1_11"].C = D["C06520_T_1_1_6"].C > 0 ? D["C06565_T_8_1_2"].C : 0;

                if (D["C06520_T_3_1_1"].C != 2)
                {
                    // 1_1_10 is nonzero only when status is not 2, CKYOTU_T_14_1_1 is nonzero and
                    // the class matches. Its value is 1_1_6 less the over-cap remainder and the
                    // C06565 amount.
                    if (D["CKYOTU_T_14_1_1"].I == 0)
                    {
                        D["C06520_T_1_1_10"].C = 0;
                    }
                    else if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString())
                    {
                        D["C06520_T_1_1_10"].C = D["C06520_T_1_1_6"].C - D["C06520_T_1_1_9"].C - D["C06520_T_1_1_11"].C;
                    }
                    else
                    {
                        D["C06520_T_1_1_10"].C = 0;
                    }
                }
                else
                {
                    D["C06520_T_1_1_10"].C = 0;
                }

                if (D["C06520_T_3_1_1"].C == 0)
                {
                    // Only under status 0, and when the class matches or CKYOTU_T_14_1_4 is 1, are
                    // the 2_2 and 2_3 rows taken from H05010. Their third columns are the sums of
                    // H05010's first two columns.
                    if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString() || D["CKYOTU_T_14_1_4"].I == 1)
                    {
                        D["C06520_T_2_2_1"].C = D["H05010_T_3_3_1"].C;
                        D["C06520_T_2_2_2"].C = D["H05010_T_3_3_5"].C;
                        D["C06520_T_2_2_3"].C = D["H05010_T_3_3_1"].C + D["H05010_T_3_3_2"].C;
                        D["C06520_T_2_3_1"].C = D["H05010_T_3_4_1"].C;
                        D["C06520_T_2_3_2"].C = D["H05010_T_3_4_5"].C;
                        D["C06520_T_2_3_3"].C = D["H05010_T_3_4_1"].C + D["H05010_T_3_4_2"].C;
                    }
                    else
                    {
                        D["C06520_T_2_2_1"].C = 0;
                        D["C06520_T_2_2_2"].C = 0;
                        D["C06520_T_2_2_3"].C = 0;
                        D["C06520_T_2_3_1"].C = 0;
                        D["C06520_T_2_3_2"].C = 0;
                        D["C06520_T_2_3_3"].C = 0;
                    }
                }
                else
                {
                    D["C06520_T_2_2_1"].C = 0;
                    D["C06520_T_2_2_2"].C = 0;
                    D["C06520_T_2_2_3"].C = 0;
                    D["C06520_T_2_3_1"].C = 0;
                    D["C06520_T_2_3_2"].C = 0;
                    D["C06520_T_2_3_3"].C = 0;
                }

                if (D["C06520_T_3_1_1"].C == 0)
                {
                    // Each 2_4 value is the entered 2_1 value minus 2_2 plus 2_3. Those 2_1 fields
                    // are read here but never written by this method.
                    D["C06520_T_2_4_1"].C = D["C06520_T_2_1_1"].C - D["C06520_T_2_2_1"].C + D["C06520_T_2_3_1"].C;
                    D["C06520_T_2_4_3"].C = D["C06520_T_2_1_3"].C - D["C06520_T_2_2_3"].C + D["C06520_T_2_3_3"].C;
                    D["C06520_T_2_4_2"].C = D["C06520_T_2_1_2"].C - D["C06520_T_2_2_2"].C + D["C06520_T_2_3_2"].C;
                }
                else
                {
                    D["C06520_T_2_4_1"].C = 0;
                    D["C06520_T_2_4_3"].C = 0;
                    D["C06520_T_2_4_2"].C = 0;
                }

                if (D["C06520_T_3_1_1"].C == 0)
                {
                    if (flg3)
                    {
                        // The base 1_2_1 under flg3 is chosen in order. A nonzero C06523_T_4_2_2
                        // wins. Next, when 2_1_2 and 2_1_10 are both zero, 2_2_9 is used if
                        // nonzero, else the larger 2_4 value. Next, when either is positive, the
                        // result is 2_1_2 plus 2_2_9, or plus 2_1_10 when 2_2_9 is zero; for
                        // example 300, 0 and 50 give 350. Anything else gives 0.
                        if (D["C06523_T_4_2_2"].C != 0)
                        {
                            D["C06520_T_1_2_1"].C = D["C06523_T_4_1_2"].C;
                        }
                        else if (D["C06523_T_2_1_2"].C == 0 && D["C06523_T_2_1_10"].C == 0)
                        {
                            if (D["C06523_T_2_2_9"].C == 0)
                            {
                                D["C06520_T_1_2_1"].C = D["C06520_T_2_4_2"].C > 0 || D["C06520_T_2_4_3"].C > 0
                                    ? Math.Max(D["C06520_T_2_4_3"].C, D["C06520_T_2_4_2"].C)
                                    : 0;
                            }
                            else
                            {
                                D["C06520_T_1_2_1"].C = D["C06523_T_2_2_9"].C;
                            }
                        }
                        else if (D["C06523_T_2_1_10"].C > 0 || D["C06523_T_2_1_2"].C > 0)
                        {
                            D["C06520_T_1_2_1"].C = D["C06523_T_2_2_9"].C == 0
                                ? D["C06523_T_2_1_2"].C + D["C06523_T_2_1_10"].C
                                : D["C06523_T_2_1_2"].C + D["C06523_T_2_2_9"].C;
                        }
                        else
                        {
                            D["C06520_T_1_2_1"].C = 0;
                        }
                    }
                    else
                    {
                        // The larger of 2_4_2 and 2_4_3, used only if one is positive: -10 and 40
                        // give 40, while two values at or below zero give 0.
                        D["C06520_T_1_2_1"].C = D["C06520_T_2_4_2"].C > 0 || D["C06520_T_2_4_3"].C > 0
                            ? Math.Max(D["C06520_T_2_4_3"].C, D["C06520_T_2_4_2"].C)
                            : 0;
                    }
                }
                else
                {
                    D["C06520_T_1_2_1"].C = 0;
                }

                if (D["C06520_T_3_1_1"].C == 0 &&
                    (D["C06520_T_2_4_2"].C > 0 || D["C06520_T_2_4_3"].C > 0 || D["C06523_T_2_1_10"].C > 0 || D["C06523_T_2_1_2"].C > 0))
                {
                    // The month count from K01000_T_3_1_2 is copied only under the same positivity
                    // test used for 1_2_10 below. Otherwise the proration yields 0.
                    D["C06520_T_1_2_2"].C = D["K01000_T_3_1_2"].C;
                }
                else
                {
                    D["C06520_T_1_2_2"].C = 0;
                }

                // Prorates the base by months over 12: 1200 with 6 months gives 600.
                D["C06520_T_1_2_3"].C = Lambda.Utility.RoundDown(D["C06520_T_1_2_1"].C * D["C06520_T_1_2_2"].C / 12, 0);

                if (D["C06520_T_3_1_1"].C == 0)
                {
                    if (flg3)
                    {
                        // flg3 takes precedence over flg4. With neither flag set, nothing is
                        // subtracted.
                        D["C06520_T_1_2_4"].C = D["C06523_T_1_1_2"].C + D["C06523_T_1_1_4"].C + D["C06523_T_1_1_6"].C +
                                                D["C06523_T_2_2_6"].C + D["C06523_T_3_1_5"].C;
                    }
                    else if (flg4)
                    {
                        D["C06520_T_1_2_4"].C = D["C06524_T_1_2_14"].C;
                    }
                    else
                    {
                        D["C06520_T_1_2_4"].C = 0;
                    }
                }
                else
                {
                    D["C06520_T_1_2_4"].C = 0;
                }

                // This difference can be negative, and the tier steps below handle that.
                D["C06520_T_1_2_5"].C = D["C06520_T_1_2_3"].C - D["C06520_T_1_2_4"].C;

                // Three limits scale with months/12, so with 12 months they equal the constants.
                // 1_2_6 is the part of 1_2_5 up to the first limit, and it equals 1_2_5 when 1_2_5
                // is lower or negative.
                D["C06520_T_1_2_6"].C = Math.Min(D["C06520_T_1_2_5"].C,
                    Lambda.Utility.RoundDown(100000000000M * D["K01000_T_3_1_2"].C / 12, 0));

                var secondTierLimit = Lambda.Utility.RoundDown(500000000000M * D["K01000_T_3_1_2"].C / 12, 0);
                if (secondTierLimit >= D["C06520_T_1_2_5"].C)
                {
                    // Half of whatever lies between the first and second limits. With 12 months
                    // and 1_2_5 = 600000000000, this is (500000000000 - 100000000000) * 0.5 =
                    // 200000000000.
                    D["C06520_T_1_2_7"].C = Lambda.Utility.RoundDown((D["C06520_T_1_2_5"].C - D["C06520_T_1_2_6"].C) * 0.5M, 0);
                }
                else
                {
                    D["C06520_T_1_2_7"].C = Lambda.Utility.RoundDown((secondTierLimit - D["C06520_T_1_2_6"].C) * 0.5M, 0);
                }

                var thirdTierLimit = Lambda.Utility.RoundDown(1000000000000M * D["K01000_T_3_1_2"].C / 12, 0);
                if (thirdTierLimit >= D["C06520_T_1_2_5"].C)
                {
                    // A quarter of the part above the second limit, capped at the third. With the
                    // same figures: (600000000000 - 500000000000) * 0.25 = 25000000000. Below the
                    // second limit the difference is negative and goes through NegativeToZero.
                    D["C06520_T_1_2_8"].C = Lambda.Utility.NegativeToZero(
                        Lambda.Utility.RoundDown((D["C06520_T_1_2_5"].C - secondTierLimit) * 0.25M, 0));
                }
                else
                {
                    D["C06520_T_1_2_8"].C = Lambda.Utility.RoundDown((thirdTierLimit - secondTierLimit) * 0.25M, 0);
                }

                if (D["C06520_T_3_1_1"].C == 0)
                {
                    if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString())
                    {
                        // When any 2_4 or C06523 amount is positive, the three tier amounts are
                        // summed, unless flg3 holds and C06523_T_2_1_10 is negative, in which case
                        // that negative value is used.
                        if (D["C06520_T_2_4_2"].C > 0 || D["C06520_T_2_4_3"].C > 0 || D["C06523_T_2_1_10"].C > 0 || D["C06523_T_2_1_2"].C > 0)
                        {
                            if (flg3)
                            {
                                D["C06520_T_1_2_10"].C = D["C06523_T_2_1_10"].C < 0
                                    ? D["C06523_T_2_1_10"].C
                                    : D["C06520_T_1_2_6"].C + D["C06520_T_1_2_7"].C + D["C06520_T_1_2_8"].C;
                            }
                            else
                            {
                                D["C06520_T_1_2_10"].C = D["C06520_T_1_2_6"].C + D["C06520_T_1_2_7"].C + D["C06520_T_1_2_8"].C;
                            }
                        }
                        else if (flg3)
                        {
                            // Reached only when every tested amount is zero or below, so each
                            // result here is zero or negative.
                            if (D["C06523_T_2_1_2"].C == 0 && D["C06523_T_2_1_10"].C == 0)
                            {
                                D["C06520_T_1_2_10"].C = Math.Max(D["C06520_T_2_4_3"].C, D["C06520_T_2_4_2"].C);
                            }
                            else
                            {
                                D["C06520_T_1_2_10"].C = D["C06523_T_2_1_10"].C;
                            }
                        }
                        else
                        {
                            D["C06520_T_1_2_10"].C = Math.Max(D["C06520_T_2_4_3"].C, D["C06520_T_2_4_2"].C);
                        }
                    }
                    else
                    {
                        D["C06520_T_1_2_10"].C = 0;
                    }
                }
                else
                {
                    D["C06520_T_1_2_10"].C = 0;
                }

                // 合計
                D["C06520_T_1_2_13"].C = D["C06520_T_1_2_11"].C + D["C06520_T_1_2_12"].C + D["C06520_T_1_2_14"].C;

                // 1_2_13 is the sum of the entered 1_2_11, 1_2_12 and 1_2_14. When it is nonzero,
                // 1_2_10 is apportioned by 1_2_11's share: 900 * 2 / 3 = 600. When it is zero,
                // 1_2_10 is taken whole, and when CKYOTU_T_14_1_1 is 0 the result is 0.
                if (D["CKYOTU_T_14_1_1"].I == 0)
                {
                    D["C06520_T_1_2_9"].C = 0;
                }
                else
                {
                    D["C06520_T_1_2_9"].C = D["C06520_T_1_2_13"].C != 0
                        ? Lambda.Utility.RoundDown(D["C06520_T_1_2_10"].C * D["C06520_T_1_2_11"].C / D["C06520_T_1_2_13"].C, 0)
                        : D["C06520_T_1_2_10"].C;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion
    }

}
