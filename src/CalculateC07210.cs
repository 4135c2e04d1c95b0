/*
 * Computes the C07210 tax and refund amounts and then builds the next-term carryover rows.
 * Calculate first derives two rate-based amounts from the base in T_1_1_1, picking a rate by
 * district text and flags. It then applies the offset in T_1_1_6 to the four amounts and hands out
 * the refund and unpaid amounts greedily across the period tables in the T_2 block, adding totals
 * and the T_3 summary. PreProcessForNextTerm runs last and reads those T_2_4 and T_2_7 results to
 * number the prior periods and pack them into the T_2_8 to T_2_11 keys. C07220_T_1_1_4 is read as
 * an input, so the C07220 totals must be current before this runs.
 */
using System;
using System.Linq;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Keeps no fields; every input and result is a keyed cell of the DataManager passed to
    /// Calculate.
    /// </summary>
    class CalculateC07210 : Hand.Fendevio.Lambda.ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "C07210"; }
        }

        public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Every rate choice below compares this text by exact match, so any value other
                // than the named ones falls through to the final branches.
                string str地区区分 = D["CKKISO_T_1_1_9"].S;

                D["C07210_T_1_1_1"].C = D["H06020_T_1_1_19"].C;
                D["C07210_T_1_1_2"].C = D["H06020_T_5_2_3"].C;
                if (D["CKYOTU_T_12_1_1"].I == 1)
                {
                    // Rates are per mille and truncated, e.g. a base of 1,234,567 at 7.0 gives
                    // 8,641.969, stored as 8,641.
                    decimal 税率 = str地区区分 == "東京都特別区のみ" ? 7.0m : 1.0m;
                    D["C07210_T_1_1_3"].C = Utility.RoundDown(D["C07210_T_1_1_1"].C * 税率 / 1000.0m, 0);
                }
                else
                {
                    if (str地区区分 == "東京都特別区のみ")
                    {
                        // Only the first row for code 48 or 49 in VIEWIDX order is used; if there
                        // is none the rate is 0 and the amount becomes 0.
                        DataRow[] rows = D.T.Tables["C060001"].Select("C1 = '48' OR C1 = '49'", "VIEWIDX");
                        decimal 税率 = rows.Length > 0 ? (decimal)rows[0]["C47"] : 0.0m;
                        D["C07210_T_1_1_3"].C = Utility.RoundDown(
                            D["C07210_T_1_1_1"].C * 税率 / 1000.0m, 0);
                    }
                    else
                    {
                        if (str地区区分 == "東京都外のみ")
                        {
                            DataRow[] rows = D.T.Tables["C060001"].Select("C1 = '48' OR C1 = '49'", "VIEWIDX");
                            // Same lookup as the special-ward case, but the rate comes from column
                            // C50 instead of C47.
                            decimal 税率 = rows.Length > 0 ? (decimal)rows[0]["C50"] : 0.0m;
                            D["C07210_T_1_1_3"].C = Utility.RoundDown(
                                D["C07210_T_1_1_1"].C * 税率 / 1000.0m, 0);
                        }
                        else
                        {
                            if (D["CKKISO_T_1_1_4"].S == "該当" || str地区区分 == "都内分割法人")
                            {
                                // The C07220 form fills this total only when CKYOTU_T_12_1_1 is 0
                                // and the same 該当 or 都内分割法人 test holds, and writes 0 otherwise.
                                D["C07210_T_1_1_3"].C = D["C07220_T_1_1_4"].C;
                            }
                            else
                            {
                                // The first row in VIEWIDX order with a nonzero C11 supplies the
                                // rate in C28; if no row matches the amount is 0.
                                DataRow[] rows = D.T.Tables["C060001"].Select("C11 <> 0", "VIEWIDX");
                                decimal 税率 = rows.Length > 0 ? (decimal)rows[0]["C28"] : 0.0m;
                                D["C07210_T_1_1_3"].C = Utility.RoundDown(
                                    D["C07210_T_1_1_1"].C * 税率 / 1000.0m, 0);
                            }
                        }
                    }
                }
                // Under this flag the rate is a fixed 6 per mille, e.g. 500,000 gives 3,000, and
                // the special-ward-only case is 0 with or without the flag.
                if (D["CKYOTU_T_12_1_2"].I == 1)
                {
                    if (str地区区分 == "東京都特別区のみ")
                    {
                        D["C07210_T_1_1_4"].C = 0.0m;
                    }
                    else
                    {
                        D["C07210_T_1_1_4"].C = Utility.RoundDown(
                            D["C07210_T_1_1_1"].C * 6.0m / 1000.0m, 0);
                    }
                }
                else
                {
                    if (str地区区分 == "東京都特別区のみ")
                    {
                        D["C07210_T_1_1_4"].C = 0.0m;
                    }
                    else
                    {
                        if (D["CKKISO_T_1_1_7"].S == "該当" || str地区区分 == "都内分割法人")
                        {
                            D["C07210_T_1_1_4"].C = D["C20420_T_1_1_4"].C;
                        }
                        else
                        {
                            // The filter adds C18 and C19, so a row qualifies when their sum is
                            // nonzero, even if each is nonzero but they cancel.
                            DataRow[] rows = D.T.Tables["C200001"].Select("(C18 + C19) <> 0", "VIEWIDX");
                            decimal 税率 = rows.Length > 0 ? (decimal)rows[0]["C28"] : 0.0m;
                            D["C07210_T_1_1_4"].C = Utility.RoundDown(
                                D["C07210_T_1_1_1"].C * 税率 / 1000.0m, 0);
                        }
                    }
                }
                D["C07210_T_1_1_5"].C = D["C07210_T_1_1_1"].C + D["C07210_T_1_1_2"].C
                    + D["C07210_T_1_1_3"].C + D["C07210_T_1_1_4"].C;
                D["C07210_T_1_1_6"].C = D["H06022_T_2_2_14"].C;

                // The offset in T_1_1_6 is used up in order over amounts 1, 2, 3 and 4, and each
                // line keeps what survives. Example: amounts 100, 20, 30, 40 with offset 130 give
                // 0, min(150-130, 30)=20 and min(190-130, 40)=40, so T_1_2_4 is 60.
                D["C07210_T_1_2_1"].C = Utility.NegativeToZero(
                    D["C07210_T_1_1_1"].C - D["C07210_T_1_1_6"].C);
                // Amount 2 takes part of the offset but has no remainder line of its own; only
                // amount 3's share is kept here.
                D["C07210_T_1_2_2"].C = Utility.NegativeToZero(Math.Min(
                    D["C07210_T_1_1_1"].C + D["C07210_T_1_1_2"].C + D["C07210_T_1_1_3"].C
                    - D["C07210_T_1_1_6"].C,
                    D["C07210_T_1_1_3"].C));
                D["C07210_T_1_2_3"].C = Utility.NegativeToZero(Math.Min(
                    D["C07210_T_1_1_5"].C - D["C07210_T_1_1_6"].C,
                    D["C07210_T_1_1_4"].C));
                D["C07210_T_1_2_4"].C = D["C07210_T_1_2_1"].C + D["C07210_T_1_2_2"].C
                    + D["C07210_T_1_2_3"].C;
                // Excess of the offset over the full total; with non-negative amounts it is
                // nonzero only when T_1_2_1 to T_1_2_3 are all 0.
                D["C07210_T_1_2_5"].C = Utility.NegativeToZero(
                    D["C07210_T_1_1_6"].C - D["C07210_T_1_1_5"].C);

                for (int t = 0; t <= 11; t++) {
                    // Twelve five-key groups: key 1+5t receives Utility.GengoNo of the text in key
                    // 2+5t, i.e. keys 1, 6, …, 56.
                    D[$"C07210_T_2_1_{1 + 5 * t}"].I = Utility.GengoNo(
                        D[$"C07210_T_2_1_{2 + 5 * t}"].S);
                }
                decimal 還付税額 = D["C07210_T_1_2_5"].C;
                // Greedy fill of the 18 cells in key order: a refund of 50 over cells holding 30
                // and 40 assigns 30 and 20, then 0 to every later cell.
                for (int t = 0; t <= 17; t++) {
                    string s = $"C07210_T_2_3_{1 + t}";
                    D[s].C = Utility.NegativeToZero(
                        Math.Min(
                            D[$"C07210_T_2_2_{1 + t}"].C,
                            還付税額));
                    還付税額 -= D[s].C;
                }
                decimal 還付譲渡等の金額 = D["H06022_T_2_2_13"].C;
                // The amount from H06022 fills the odd T_2_6 slots, one per T_2_5 row, in row
                // order.
                for (int t = 0; t <= 5; t++) {
                    string s = $"C07210_T_2_6_{1 + 2 * t}";
                    D[s].C = Utility.NegativeToZero(
                        Math.Min(
                            D[$"C07210_T_2_5_{1 + t}"].C,
                            還付譲渡等の金額));
                    還付譲渡等の金額 -= D[s].C;
                }
                decimal 還付未納税額 = D["C07210_T_1_2_4"].C;
                // This pass can only use what the first pass left in each row, so the two slots of
                // a row never add up to more than its T_2_5 value; e.g. row 100 with 70 already
                // taken allows at most 30.
                for (int t = 0; t <= 5; t++) {
                    string s = $"C07210_T_2_6_{2 + 2 * t}";
                    D[s].C = Utility.NegativeToZero(
                        Math.Min(
                            D[$"C07210_T_2_5_{1 + t}"].C - D[$"C07210_T_2_6_{1 + 2 * t}"].C,
                            還付未納税額));
                    還付未納税額 -= D[s].C;
                }
                // Remainders cover cells 4 to 18 only; the first row's cells 1 to 3 get no T_2_4
                // value here.
                for (int t = 0; t <= 14; t++) {
                    D[$"C07210_T_2_4_{4 + t}"].C = D[$"C07210_T_2_2_{4 + t}"].C
                        - D[$"C07210_T_2_3_{4 + t}"].C;
                }
                for (int t = 0; t <= 4; t++) {
                    D[$"C07210_T_2_7_{2 + t}"].C = D[$"C07210_T_2_5_{2 + t}"].C
                        - D[$"C07210_T_2_6_{3 + 2 * t}"].C - D[$"C07210_T_2_6_{4 + 2 * t}"].C;
                }
                // The 18 cells form six rows of three; total 19 sums each row's first cell, 20 the
                // second and 21 the third.
                D["C07210_T_2_2_19"].C = D["C07210_T_2_2_1"].C + D["C07210_T_2_2_4"].C
                    + D["C07210_T_2_2_7"].C + D["C07210_T_2_2_10"].C + D["C07210_T_2_2_13"].C + D["C07210_T_2_2_16"].C;
                D["C07210_T_2_2_20"].C = D["C07210_T_2_2_2"].C + D["C07210_T_2_2_5"].C
                    + D["C07210_T_2_2_8"].C + D["C07210_T_2_2_11"].C + D["C07210_T_2_2_14"].C + D["C07210_T_2_2_17"].C;
                D["C07210_T_2_2_21"].C = D["C07210_T_2_2_3"].C + D["C07210_T_2_2_6"].C
                    + D["C07210_T_2_2_9"].C + D["C07210_T_2_2_12"].C + D["C07210_T_2_2_15"].C + D["C07210_T_2_2_18"].C;
                D["C07210_T_2_3_19"].C = D["C07210_T_2_3_1"].C + D["C07210_T_2_3_4"].C
                    + D["C07210_T_2_3_7"].C + D["C07210_T_2_3_10"].C + D["C07210_T_2_3_13"].C + D["C07210_T_2_3_16"].C;
                D["C07210_T_2_3_20"].C = D["C07210_T_2_3_2"].C + D["C07210_T_2_3_5"].C
                    + D["C07210_T_2_3_8"].C + D["C07210_T_2_3_11"].C + D["C07210_T_2_3_14"].C + D["C07210_T_2_3_17"].C;
                D["C07210_T_2_3_21"].C = D["C07210_T_2_3_3"].C + D["C07210_T_2_3_6"].C
                    + D["C07210_T_2_3_9"].C + D["C07210_T_2_3_12"].C + D["C07210_T_2_3_15"].C + D["C07210_T_2_3_18"].C;
                // These totals start at cell 4 because T_2_4 cells 1 to 3 are not computed here.
                D["C07210_T_2_4_19"].C = D["C07210_T_2_4_4"].C + D["C07210_T_2_4_7"].C
                    + D["C07210_T_2_4_10"].C + D["C07210_T_2_4_13"].C + D["C07210_T_2_4_16"].C;
                D["C07210_T_2_4_20"].C = D["C07210_T_2_4_5"].C + D["C07210_T_2_4_8"].C
                    + D["C07210_T_2_4_11"].C + D["C07210_T_2_4_14"].C + D["C07210_T_2_4_17"].C;
                D["C07210_T_2_4_21"].C = D["C07210_T_2_4_6"].C + D["C07210_T_2_4_9"].C
                    + D["C07210_T_2_4_12"].C + D["C07210_T_2_4_15"].C + D["C07210_T_2_4_18"].C;
                D["C07210_T_2_5_7"].C = D["C07210_T_2_5_1"].C + D["C07210_T_2_5_2"].C
                    + D["C07210_T_2_5_3"].C + D["C07210_T_2_5_4"].C + D["C07210_T_2_5_5"].C + D["C07210_T_2_5_6"].C;
                D["C07210_T_2_6_13"].C = D["C07210_T_2_6_1"].C + D["C07210_T_2_6_3"].C
                    + D["C07210_T_2_6_5"].C + D["C07210_T_2_6_7"].C + D["C07210_T_2_6_9"].C
                    + D["C07210_T_2_6_11"].C;
                D["C07210_T_2_6_14"].C = D["C07210_T_2_6_2"].C + D["C07210_T_2_6_4"].C
                    + D["C07210_T_2_6_6"].C + D["C07210_T_2_6_8"].C + D["C07210_T_2_6_10"].C
                    + D["C07210_T_2_6_12"].C;
                D["C07210_T_2_7_7"].C = D["C07210_T_2_7_2"].C + D["C07210_T_2_7_3"].C
                    + D["C07210_T_2_7_4"].C + D["C07210_T_2_7_5"].C + D["C07210_T_2_7_6"].C;
                // What is still open after the refund-amount pass in T_2_6_13 is applied to the
                // three remainders in turn, each limited by its own remainder.
                D["C07210_T_3_2_1"].C = Math.Min(
                    D["C07210_T_2_5_7"].C - D["C07210_T_2_6_13"].C, D["C07210_T_1_2_1"].C);
                D["C07210_T_3_2_2"].C = Math.Min(
                    D["C07210_T_2_5_7"].C - D["C07210_T_2_6_13"].C - D["C07210_T_3_2_1"].C,
                    D["C07210_T_1_2_2"].C);
                D["C07210_T_3_2_3"].C = Math.Min(
                    D["C07210_T_2_5_7"].C - D["C07210_T_2_6_13"].C
                    - D["C07210_T_3_2_1"].C - D["C07210_T_3_2_2"].C,
                    D["C07210_T_1_2_3"].C);
                D["C07210_T_3_2_4"].C = D["C07210_T_3_2_1"].C + D["C07210_T_3_2_2"].C
                    + D["C07210_T_3_2_3"].C;
                // Rows 22 to 24 list the current term's three remainders: amount, assigned part
                // and the part left over.
                D["C07210_T_2_2_22"].C = D["C07210_T_1_2_1"].C;
                D["C07210_T_2_3_22"].C = D["C07210_T_3_2_1"].C;
                D["C07210_T_2_4_22"].C = D["C07210_T_1_2_1"].C
                    - D["C07210_T_3_2_1"].C;
                D["C07210_T_2_2_23"].C = D["C07210_T_1_2_2"].C;
                D["C07210_T_2_3_23"].C = D["C07210_T_3_2_2"].C;
                D["C07210_T_2_4_23"].C = D["C07210_T_1_2_2"].C
                    - D["C07210_T_3_2_2"].C;
                D["C07210_T_2_2_24"].C = D["C07210_T_1_2_3"].C;
                D["C07210_T_2_3_24"].C = D["C07210_T_3_2_3"].C;
                D["C07210_T_2_4_24"].C = D["C07210_T_1_2_3"].C
                    - D["C07210_T_3_2_3"].C;
                D["C07210_T_2_5_8"].C = D["C07210_T_1_2_5"].C;
                D["C07210_T_2_6_15"].C = D["H06022_T_2_2_13"].C - D["H06030_T_2_6_13"].C;
                D["C07210_T_2_6_16"].C = D["C07210_T_2_3_19"].C + D["C07210_T_2_3_20"].C
                    + D["C07210_T_2_3_21"].C;
                // Refund not covered by the 18 T_2_3 cells; it becomes the current term's refund
                // carryover.
                D["C07210_T_2_7_8"].C = D["C07210_T_1_2_5"].C
                    - (D["C07210_T_2_3_19"].C + D["C07210_T_2_3_20"].C
                    + D["C07210_T_2_3_21"].C);
                D["C07210_T_3_1_1"].C = D["C07210_T_2_3_19"].C;
                D["C07210_T_3_1_2"].C = D["C07210_T_2_3_20"].C;
                D["C07210_T_3_1_3"].C = D["C07210_T_2_3_21"].C;

                // Must stay last, because it reads the T_2_4 and T_2_7 values computed above.
                PreProcessForNextTerm(D);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 次年度繰越情報の作成
        /// <summary>
        /// Numbers the five prior periods as 0 (no amounts), 1 (older than two years) or 2 to 6
        /// (still in range, in period order), then rewrites the carryover keys. In-range periods
        /// are packed in that order from T_2_9 key 12, T_2_10 key 4 and T_2_11 key 2; expired
        /// periods are merged into slot 1, and the current term goes into the next free slot.
        /// </summary>
        private void PreProcessForNextTerm(Hand.Fendevio.Lambda.DataManager D)
        {
            // Key templates; string.Format fills {0} with the computed index.
            string strPeriodOffset = "C07210_T_2_1_{0}";
            string strCarryback = "C07210_T_2_4_{0}";
            string strCarrybackForRefund = "C07210_T_2_7_{0}";
            string strNextCarrybackType = "C07210_T_2_8_{0}";
            string strNextCarryforward = "C07210_T_2_9_{0}";
            string strNextCarrybackForTax = "C07210_T_2_10_{0}";
            string strNextCarrybackForRefund = "C07210_T_2_11_{0}";

            // End of the term used as the reference for the two-year test, built from one text and
            // three integer cells.
            System.DateTime dtEndingDate = HojinUtility.ConvertToDateTime(
                D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I);

            // Starts at 2 because 0 and 1 are taken by the other two outcomes.
            int intNoCarrybackType = 2;
            for (int t1 = 0; t1 <= 4; t1++)
            {
                // 還付の対象となる事業年度が２年以上経過していたら事業年度を「なし」、
                // それ以外なら今回の事業年度から順に１～５
                string strKey = string.Format(strNextCarrybackType, 1 + t1);

                // A period counts only if one of its three T_2_4 cells (4+3t1 to 6+3t1) or its
                // T_2_7 cell (2+t1) is nonzero.
                if (D[string.Format(strCarryback, 4 + 3 * t1)].C != 0.0m
                      || D[string.Format(strCarryback, 5 + 3 * t1)].C != 0.0m
                      || D[string.Format(strCarryback, 6 + 3 * t1)].C != 0.0m
                      || D[string.Format(strCarrybackForRefund, 2 + t1)].C != 0.0m)
                {
                    // The period's start is built from T_2_1 keys 12+10t1 (text) and 13 to
                    // 15+10t1; only a date strictly earlier than the end date minus two years
                    // counts as expired.
                    if (HojinUtility.ConvertToDateTime(D[string.Format(strPeriodOffset, 12 + 10 * t1)].S, D[string.Format(strPeriodOffset, 13 + 10 * t1)].I, D[string.Format(strPeriodOffset, 14 + 10 * t1)].I, D[string.Format(strPeriodOffset, 15 + 10 * t1)].I).
                        CompareTo(HojinUtility.DateTimeAddYears(dtEndingDate, -2)) < 0)
                    {
                        D[strKey].I = 1; // 適用なし
                    }
                    else
                    {
                        // Example: periods with outcomes none, in range, expired, in range get 0,
                        // 2, 1 and 3, and the counter moves on to 4.
                        D[strKey].I = intNoCarrybackType++; // 適用あり
                        // Exceeds 6 only after all five periods received 2 to 6; it then becomes
                        // 0, so the current term gets no slot.
                        if (intNoCarrybackType > 6)
                        {
                            intNoCarrybackType = 0;
                        }
                    }
                }
                else
                {
                    D[strKey].I = 0;
                }
            }
            // The current term gets the next free number, only when it has something left to
            // carry.
            if (D["C07210_T_2_4_22"].C != 0.0m || D["C07210_T_2_4_23"].C != 0.0m || D["C07210_T_2_4_24"].C != 0.0m
                  || D["C07210_T_2_7_8"].C != 0.0m)
            {
                D["C07210_T_2_8_6"].I = intNoCarrybackType;
            }
            else
            {
                D["C07210_T_2_8_6"].I = 0;
            }

            // Clears the text and the three date numbers of each of the 12 five-key groups; keys
            // 1, 6, 11 and so on are not reset here.
            for (int t1 = 0; t1 <= 11; t1++)
            {
                D[string.Format(strNextCarryforward, 2 + 5 * t1)].S = "";
                D[string.Format(strNextCarryforward, 3 + 5 * t1)].I = 0;
                D[string.Format(strNextCarryforward, 4 + 5 * t1)].I = 0;
                D[string.Format(strNextCarryforward, 5 + 5 * t1)].I = 0;
            }
            for (int t = 1; t <= 18; t++)
            {
                D[string.Format(strNextCarrybackForTax, t)].C = 0.0m;
            }
            for (int t = 1; t <= 6; t++)
            {
                D[string.Format(strNextCarrybackForRefund, t)].C = 0.0m;
            }

            // ４．繰戻事業年度の内容及び事業税額の計算
            // ここから
            int intIndex1 = 0;
            // Sums of all expired periods, written to the first slot of T_2_10 and T_2_11 after
            // the loop.
            decimal decTotal控除税15年 = 0.0m;
            decimal decTotal課税標準額15年 = 0.0m;
            decimal decTotal控除税平成19 = 0.0m;
            decimal decTotal還付額 = 0.0m;
            for (int t1 = 0; t1 <= 4; t1++)
            {
                // 見出しの整数変数を取得する
                string strKey = string.Format(strNextCarrybackType, 1 + t1);

                switch (D[strKey].I)
                {
                case 0:
                    break;
                case 1: // 適用なし
                    if (intIndex1 == 0)
                    { // 最初の期を転記する
                        // Slot 1 shows only the dates of the first expired period, while its
                        // amounts are the sum of all of them.
                        D["C07210_T_2_9_2"].S = D[string.Format(strPeriodOffset, 12 + 10 * t1)].S;
                        D["C07210_T_2_9_3"].I = D[string.Format(strPeriodOffset, 13 + 10 * t1)].I;
                        D["C07210_T_2_9_4"].I = D[string.Format(strPeriodOffset, 14 + 10 * t1)].I;
                        D["C07210_T_2_9_5"].I = D[string.Format(strPeriodOffset, 15 + 10 * t1)].I;
                        D["C07210_T_2_9_7"].S = D[string.Format(strPeriodOffset, 17 + 10 * t1)].S;
                        D["C07210_T_2_9_8"].I = D[string.Format(strPeriodOffset, 18 + 10 * t1)].I;
                        D["C07210_T_2_9_9"].I = D[string.Format(strPeriodOffset, 19 + 10 * t1)].I;
                        D["C07210_T_2_9_10"].I = D[string.Format(strPeriodOffset, 20 + 10 * t1)].I;
                        intIndex1++;
                    }
                    // 合計欄のキャスト
                    decTotal控除税15年 += D[string.Format(strCarryback, 4 + 3 * t1)].C;
                    decTotal課税標準額15年 += D[string.Format(strCarryback, 5 + 3 * t1)].C;
                    decTotal控除税平成19 += D[string.Format(strCarryback, 6 + 3 * t1)].C;
                    decTotal還付額 += D[string.Format(strCarrybackForRefund, 2 + t1)].C;
                    break;
                default:
                    // Types 2 to 6 map to slots 0 to 4, so the largest writes land in T_2_9 keys
                    // 52 to 60, T_2_10 keys 16 to 18 and T_2_11 key 6, all within the ranges
                    // cleared above.
                    int intIndex2 = D[strKey].I - 2;
                    D[string.Format(strNextCarryforward, 12 + 10 * intIndex2)].S = D[string.Format(strPeriodOffset, 12 + 10 * t1)].S;
                    D[string.Format(strNextCarryforward, 13 + 10 * intIndex2)].I = D[string.Format(strPeriodOffset, 13 + 10 * t1)].I;
                    D[string.Format(strNextCarryforward, 14 + 10 * intIndex2)].I = D[string.Format(strPeriodOffset, 14 + 10 * t1)].I;
                    D[string.Format(strNextCarryforward, 15 + 10 * intIndex2)].I = D[string.Format(strPeriodOffset, 15 + 10 * t1)].I;
                    D[string.Format(strNextCarryforward, 17 + 10 * intIndex2)].S = D[string.Format(strPeriodOffset, 17 + 10 * t1)].S;
                    D[string.Format(strNextCarryforward, 18 + 10 * intIndex2)].I = D[string.Format(strPeriodOffset, 18 + 10 * t1)].I;
                    D[string.Format(strNextCarryforward, 19 + 10 * intIndex2)].I = D[string.Format(strPeriodOffset, 19 + 10 * t1)].I;
                    D[string.Format(strNextCarryforward, 20 + 10 * intIndex2)].I = D[string.Format(strPeriodOffset, 20 + 10 * t1)].I;

                    D[string.Format(strNextCarrybackForTax, 4 + 3 * intIndex2)].C = D[string.Format(strCarryback, 4 + 3 * t1)].C;
                    D[string.Format(strNextCarrybackForTax, 5 + 3 * intIndex2)].C = D[string.Format(strCarryback, 5 + 3 * t1)].C;
                    D[string.Format(strNextCarrybackForTax, 6 + 3 * intIndex2)].C = D[string.Format(strCarryback, 6 + 3 * t1)].C;
                    D[string.Format(strNextCarrybackForRefund, 2 + intIndex2)].C = D[string.Format(strCarrybackForRefund, 2 + t1)].C;
                    break;
                }
            }

            // ５～８行目：合計欄のキャスト
            D["C07210_T_2_10_1"].C = decTotal控除税15年;
            D["C07210_T_2_10_2"].C = decTotal課税標準額15年;
            D["C07210_T_2_10_3"].C = decTotal控除税平成19;
            D["C07210_T_2_11_1"].C = decTotal還付額;

            // ここまで

            // ９行目
            // 今回の事業年度を反映させる
            if (D["C07210_T_2_8_6"].I != 0)
            {
                // Example: with two in-range periods the current term gets type 4, index 2, and is
                // written to T_2_9 keys 32 to 40, T_2_10 keys 10 to 12 and T_2_11 key 4.
                int intIndex = D["C07210_T_2_8_6"].I - 2;
                D[string.Format(strNextCarryforward, 12 + 10 * intIndex)].S = D["K01000_T_1_1_60"].S;
                D[string.Format(strNextCarryforward, 13 + 10 * intIndex)].I = D["X_JIGYONENDOFROMyy"].I;
                D[string.Format(strNextCarryforward, 14 + 10 * intIndex)].I = D["X_JIGYONENDOFROMmm"].I;
                D[string.Format(strNextCarryforward, 15 + 10 * intIndex)].I = D["X_JIGYONENDOFROMdd"].I;
                D[string.Format(strNextCarryforward, 17 + 10 * intIndex)].S = D["K01000_T_1_1_61"].S;
                D[string.Format(strNextCarryforward, 18 + 10 * intIndex)].I = D["X_JIGYONENDOTOyy"].I;
                D[string.Format(strNextCarryforward, 19 + 10 * intIndex)].I = D["X_JIGYONENDOTOmm"].I;
                D[string.Format(strNextCarryforward, 20 + 10 * intIndex)].I = D["X_JIGYONENDOTOdd"].I;

                D[string.Format(strNextCarrybackForTax, 4 + 3 * intIndex)].C = D["C07210_T_2_4_22"].C;
                D[string.Format(strNextCarrybackForTax, 5 + 3 * intIndex)].C = D["C07210_T_2_4_23"].C;
                D[string.Format(strNextCarrybackForTax, 6 + 3 * intIndex)].C = D["C07210_T_2_4_24"].C;
                D[string.Format(strNextCarrybackForRefund, 2 + intIndex)].C = D["C07210_T_2_7_8"].C;
            }
        }
        #endregion
    }
}
