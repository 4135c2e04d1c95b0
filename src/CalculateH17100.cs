/*
 * Computes the H17100 form in two stages. First, for each row of H171001, it fills four parallel
 * blocks of columns, each with five pairwise minima, five prorated amounts and their totals, and
 * it accumulates C81, C82 and C83 across all rows. Then it works on form-level items addressed
 * through D: it turns era and presence text into codes, sums tables 1 and 2, derives ratios, and
 * picks one of two table 5-1 branches by comparing T_5_1_6 with T_5_1_7. The row loop has to
 * finish first because T_2_1_6 uses its totals.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    class CalculateH17100 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "H17100"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Running totals across all rows; they are read only after the loop, when T_2_1_6
                // is set.
                decimal totalC81C,
                    totalC82C,
                    totalC83C;
                totalC81C = 0m;
                totalC82C = 0m;
                totalC83C = 0m;

                foreach (DataRow r in D.T.Tables["H171001"].Rows)
                {
                    r.BeginEdit();

                    decimal t11;
                    t11 = 0m;

                    #region 第5表の1（1）と（2）の計算
                    // Block 1: C261+i is the smaller of C221+i and C241+i for i = 0..4, e.g. C221
                    // = 300 and C241 = 200 give C261 = 200; the five are summed into t11.
                    for (int i = 0; i <= 4; i++)
                    {
                        string s = string.Format("C{0}", 261 + i);

                        r[s] = Math.Min(
                            (decimal)r[string.Format("C{0}", 221 + i)],
                            (decimal)r[string.Format("C{0}", 241 + i)]);

                        t11 += (decimal)r[s];
                    }
                    // The total is written to C280 only when DataFieldInputCheck passes; otherwise
                    // C280 keeps its value.
                    if (Utility.DataFieldInputCheck(r, "C280"))
                    {
                        r["C280"] = t11;
                    }

                    decimal t12;
                    t12 = 0m;
                    // C301+i scales C281+i by C261+i / C221+i and is 0 when C221+i is zero; e.g.
                    // C281 = 1000, C261 = 200, C221 = 300 give 1000 × 200 / 300 ≈ 666.67 before
                    // RoundDown.
                    for (int i = 0; i <= 4; i++)
                    {
                        string s = string.Format("C{0}", 301 + i);

                        if (Utility.DataFieldInputCheck(r, s))
                        {
                            decimal t121 = (decimal)r[string.Format("C{0}", 221 + i)];
                            r[s] = (t121 == 0m) ? 0m : Utility.RoundDown(
                                (decimal)r[string.Format("C{0}", 281 + i)] *
                                (decimal)r[string.Format("C{0}", 261 + i)] / t121
                                , 0);
                        }
                        // The sum reads C301+i even when the check skipped it, so a value already
                        // in the cell is counted.
                        t12 += (decimal)r[s];
                    }
                    if (Utility.DataFieldInputCheck(r, "C320"))
                    {
                        r["C320"] = t12;
                    }

                    decimal t21;
                    t21 = 0m;
                    // Blocks 2, 3 and 4 repeat the same two steps with every offset shifted by
                    // 200, 400 and 600: minima go into C461.., C661.. and C861.., prorated amounts
                    // into C501.., C701.. and C901.., each with its own total.
                    for (int i = 0; i <= 4; i++)
                    {
                        string s = string.Format("C{0}", 461 + i);

                        r[s] = Math.Min(
                            (decimal)r[string.Format("C{0}", 421 + i)],
                            (decimal)r[string.Format("C{0}", 441 + i)]);

                        t21 += (decimal)r[s];
                    }
                    if (Utility.DataFieldInputCheck(r, "C480"))
                    {
                        r["C480"] = t21;
                    }

                    decimal t22;
                    t22 = 0m;
                    for (int i = 0; i <= 4; i++)
                    {
                        string s = string.Format("C{0}", 501 + i);

                        if (Utility.DataFieldInputCheck(r, s))
                        {
                            decimal t221 = (decimal)r[string.Format("C{0}", 421 + i)];
                            r[s] = (t221 == 0m) ? 0m : Utility.RoundDown(
                                (decimal)r[string.Format("C{0}", 481 + i)] *
                                (decimal)r[string.Format("C{0}", 461 + i)] / t221
                                , 0);
                        }
                        t22 += (decimal)r[s];
                    }
                    if (Utility.DataFieldInputCheck(r, "C520"))
                    {
                        r["C520"] = t22;
                    }

                    decimal t31;
                    t31 = 0m;
                    for (int i = 0; i <= 4; i++)
                    {
                        string s = string.Format("C{0}", 661 + i);

                        r[s] = Math.Min(
                            (decimal)r[string.Format("C{0}", 621 + i)],
                            (decimal)r[string.Format("C{0}", 641 + i)]);

                        t31 += (decimal)r[s];
                    }
                    if (Utility.DataFieldInputCheck(r, "C680"))
                    {
                        r["C680"] = t31;
                    }

                    decimal t32;
                    t32 = 0m;
                    for (int i = 0; i <= 4; i++)
                    {
                        string s = string.Format("C{0}", 701 + i);

                        if (Utility.DataFieldInputCheck(r, s))
                        {
                            decimal t321 = (decimal)r[string.Format("C{0}", 621 + i)];
                            r[s] = (t321 == 0m) ? 0m : Utility.RoundDown(
                                (decimal)r[string.Format("C{0}", 681 + i)] *
                                (decimal)r[string.Format("C{0}", 661 + i)] / t321
                                , 0);
                        }
                        t32 += (decimal)r[s];
                    }
                    if (Utility.DataFieldInputCheck(r, "C720"))
                    {
                        r["C720"] = t32;
                    }

                    decimal t41;
                    t41 = 0m;
                    for (int i = 0; i <= 4; i++)
                    {
                        string s = string.Format("C{0}", 861 + i);

                        r[s] = Math.Min(
                            (decimal)r[string.Format("C{0}", 821 + i)],
                            (decimal)r[string.Format("C{0}", 841 + i)]);

                        t41 += (decimal)r[s];
                    }
                    if (Utility.DataFieldInputCheck(r, "C880"))
                    {
                        r["C880"] = t41;
                    }

                    decimal t42;
                    t42 = 0m;
                    for (int i = 0; i <= 4; i++)
                    {
                        string s = string.Format("C{0}", 901 + i);

                        if (Utility.DataFieldInputCheck(r, s))
                        {
                            decimal t421 = (decimal)r[string.Format("C{0}", 821 + i)];
                            r[s] = (t421 == 0m) ? 0m : Utility.RoundDown(
                                (decimal)r[string.Format("C{0}", 881 + i)] *
                                (decimal)r[string.Format("C{0}", 861 + i)] / t421
                                , 0);
                        }
                        t42 += (decimal)r[s];
                    }
                    if (Utility.DataFieldInputCheck(r, "C920"))
                    {
                        r["C920"] = t42;
                    }
                    #endregion

                    decimal t81;
                    decimal t82;
                    decimal t83;

                    // TryParse skips a cell whose text does not parse, such as DBNull, so such a
                    // cell adds nothing instead of throwing.
                    if (decimal.TryParse(r["C81"].ToString(), out t81))
                        totalC81C += t81;
                    if (decimal.TryParse(r["C82"].ToString(), out t82))
                        totalC82C += t82;
                    if (decimal.TryParse(r["C83"].ToString(), out t83))
                        totalC83C += t83;

                    // Row totals are complete here; the form-level work below runs once, after all
                    // rows.
                    r.EndEdit();
                }

                // 第4表1
                D["H17100_T_4_1_5"].I =
                    Utility.GengoNo(D["H17100_T_4_1_6"].S);
                // Era text is turned into a code, as in the line above.
                D["H17100_T_4_1_10"].I =
                    Utility.GengoNo(D["H17100_T_4_1_11"].S);

                // ConvertPresence yields 1, 2 or 0; T_4_1_1 decides later how T_5_1_5 is chosen.
                D["H17100_T_4_1_1"].I =
                    ConvertPresence(D["H17100_T_4_1_2"].S);

                // 第5表の1
                D["H17100_T_5_1_14"].I =
                    ConvertPresence(D["H17100_T_5_1_15"].S);

                // 第1表
                D["H17100_T_1_1_4"].C =
                    D["H17100_T_1_1_1"].C +
                    D["H17100_T_1_1_2"].C +
                    D["H17100_T_1_1_3"].C;

                // 第2表
                D["H17100_T_2_1_3"].C =
                    D["H17100_T_2_1_1"].C -
                    D["H17100_T_2_1_2"].C;

                // T_2_1_5 is the larger of the computed T_2_1_3 and the entered T_2_1_4, and it
                // feeds T_2_1_7, T_3_1_2 and both table 5-1 branches.
                D["H17100_T_2_1_5"].C = Math.Max(
                    D["H17100_T_2_1_3"].C,
                    D["H17100_T_2_1_4"].C);

                // Sum of the three totals gathered in the row loop.
                D["H17100_T_2_1_6"].C =
                    totalC81C + totalC82C + totalC83C;

                // T_2_1_6 is read back through its S text, converted with ConvDeci and divided by
                // 100; e.g. T_2_1_5 = 10000 with 3 gives 300.
                D["H17100_T_2_1_7"].C = Utility.RoundDown(
                    D["H17100_T_2_1_5"].C *
                    HojinUtility.ConvDeci(D["H17100_T_2_1_6"].S) / 100m,
                    0);

                // A zero divisor yields 0 instead of an exception; RoundDown is called here with
                // -2 rather than 0.
                D["H17100_T_2_1_8"].C = (D["H17100_T_2_1_7"].C == 0) ? 0 : Utility.RoundDown(
                    D["H17100_T_1_1_4"].C / D["H17100_T_2_1_7"].C, -2);

                // Guarded the same way against a zero T_2_1_5.
                D["H17100_T_3_1_2"].C = (D["H17100_T_2_1_5"].C == 0) ? 0 : Utility.RoundDown(
                    D["H17100_T_3_1_1"].C / D["H17100_T_2_1_5"].C, -2);

                // Same guard, but this ratio goes through RoundUp; it becomes T_5_1_5 when T_4_1_1
                // is 1.
                D["H17100_T_4_1_17"].C = (D["H17100_T_4_1_16"].C == 0) ? 0 : Utility.RoundUp(
                    D["H17100_T_4_1_15"].C / D["H17100_T_4_1_16"].C, -2);

                // 第5表の1
                D["H17100_T_5_1_4"].C =
                    D["H17100_T_5_1_1"].C +
                    D["H17100_T_5_1_2"].C +
                    D["H17100_T_5_1_3"].C;

                // When T_4_1_1 is 1 the ratio T_4_1_17 is used; otherwise 2 if T_5_1_17 is 1, else
                // 3.
                D["H17100_T_5_1_5"].C = (D["H17100_T_4_1_1"].I == 1) ?
                    D["H17100_T_4_1_17"].C : ((D["H17100_T_5_1_17"].I == 1) ? 2 : 3);

                // T_1_1_4 minus T_2_1_7 times the T_5_1_5 factor; e.g. 1000 - 300 × 3 = 100.
                // T_5_1_7 below does the same with T_3_1_1 and T_2_1_5.
                D["H17100_T_5_1_6"].C = Utility.NegativeToZero(Utility.RoundDown(
                    D["H17100_T_1_1_4"].C -
                    D["H17100_T_2_1_7"].C *
                    HojinUtility.ConvDeci(D["H17100_T_5_1_5"].S), 0));

                D["H17100_T_5_1_7"].C = Utility.NegativeToZero(Utility.RoundDown(
                    D["H17100_T_3_1_1"].C -
                    D["H17100_T_2_1_5"].C *
                    HojinUtility.ConvDeci(D["H17100_T_5_1_5"].S), 0));

                // T_5_1_8 copies T_5_1_5 and is the multiplier in both branch tests below.
                D["H17100_T_5_1_8"].C = D["H17100_T_5_1_5"].C;

                // Each branch fills only its own pair and zeroes the other; within a pair, one
                // value is computed and the other set to 0, so at most one of T_5_1_9 through
                // T_5_1_12 is nonzero.
                if (D["H17100_T_5_1_6"].C <= D["H17100_T_5_1_7"].C)
                {
                    if (D["H17100_T_1_1_4"].C - D["H17100_T_1_1_3"].C <=
                        D["H17100_T_2_1_7"].C * HojinUtility.ConvDeci(D["H17100_T_5_1_8"].S))
                    {
                        // Prorates T_5_1_3 by T_5_1_6 / T_1_1_3, giving 0 when T_1_1_3 is zero.
                        D["H17100_T_5_1_9"].C = (D["H17100_T_1_1_3"].C == 0) ? 0 :
                            Utility.NegativeToZero(Utility.RoundDown(
                                D["H17100_T_5_1_3"].C * D["H17100_T_5_1_6"].C / D["H17100_T_1_1_3"].C,
                                0));

                        D["H17100_T_5_1_10"].C = 0;
                    }
                    else
                    {
                        D["H17100_T_5_1_9"].C = 0;

                        // T_5_1_3 plus (T_5_1_4 - T_5_1_3) scaled by (T_5_1_6 - T_1_1_3) /
                        // t0511041; e.g. 100 + 300 × 150 / 400 = 212.5 before RoundDown, and a
                        // zero t0511041 adds nothing.
                        decimal t0511041 = D["H17100_T_1_1_4"].C - D["H17100_T_1_1_3"].C;
                        D["H17100_T_5_1_10"].C = Utility.NegativeToZero(
                            Utility.RoundDown(
                            D["H17100_T_5_1_3"].C +
                            ((t0511041 == 0m) ? 0m :
                            (((D["H17100_T_5_1_4"].C - D["H17100_T_5_1_3"].C) * (D["H17100_T_5_1_6"].C -
                            D["H17100_T_1_1_3"].C)) / t0511041))

                            , 0));
                    }

                    // The second pair is zeroed so a value from an earlier run does not reach
                    // T_5_1_16.
                    D["H17100_T_5_1_11"].C = 0;
                    D["H17100_T_5_1_12"].C = 0;
                }
                else
                {
                    D["H17100_T_5_1_9"].C = 0;
                    D["H17100_T_5_1_10"].C = 0;

                    // Same test as the first branch, built from T_3_1_1 and T_2_1_5.
                    if (D["H17100_T_3_1_1"].C - D["H17100_T_1_1_3"].C <=
                        D["H17100_T_2_1_5"].C * HojinUtility.ConvDeci(D["H17100_T_5_1_8"].S))
                    {
                        // Prorates T_5_1_3 by T_5_1_7 / T_1_1_3, 0 when T_1_1_3 is zero.
                        D["H17100_T_5_1_11"].C = (D["H17100_T_1_1_3"].C == 0) ? 0 :
                            Utility.NegativeToZero(Utility.RoundDown(
                                D["H17100_T_5_1_3"].C * D["H17100_T_5_1_7"].C / D["H17100_T_1_1_3"].C,
                                0));

                        D["H17100_T_5_1_12"].C = 0;
                    }
                    else
                    {
                        D["H17100_T_5_1_11"].C = 0;

                        // The divisor is T_1_1_4 - T_1_1_3, the same difference as in the first
                        // branch, while the scaling uses T_5_1_7.
                        decimal t0511121 = D["H17100_T_1_1_4"].C - D["H17100_T_1_1_3"].C;
                        D["H17100_T_5_1_12"].C = Utility.NegativeToZero(
                            Utility.RoundDown(
                            D["H17100_T_5_1_3"].C +
                            ((t0511121 == 0m) ? 0m :
                            (((D["H17100_T_5_1_4"].C - D["H17100_T_5_1_3"].C) * (D["H17100_T_5_1_7"].C -
                            D["H17100_T_1_1_3"].C)) / t0511121))

                            , 0));
                    }
                }

                // T_5_1_16 gets the sum of the four results only when T_5_1_14 is 2; for 1 or 0 it
                // is 0.
                if (D["H17100_T_5_1_14"].I == 2)
                {
                    D["H17100_T_5_1_16"].C =
                        D["H17100_T_5_1_9"].C +
                        D["H17100_T_5_1_10"].C +
                        D["H17100_T_5_1_11"].C +
                        D["H17100_T_5_1_12"].C;
                }
                else
                {
                    D["H17100_T_5_1_16"].C = 0;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Used for both T_4_1_1 and T_5_1_14; any text other than the two listed returns 0.
        /// </summary>
        private int ConvertPresence(string value)
        {
            switch (value)
            {
                case "有": return 1;
                case "無": return 2;
                default: return 0;
            }
        }
    }
}
