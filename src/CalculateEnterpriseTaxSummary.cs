/*
 * Fills the C06524 fields of D from the two row tables C065241 and C065242 and from the period
 * fields of other forms. ClearFields runs first because both loops add onto the T_2_1 and T_3_1
 * totals with +=. Each table is walked in VIEWIDX order: every row gets its C6 percentage and C10
 * sum, its columns are added to that table's totals, and data beyond the fifth row in either table
 * sets T_5_1_1 to "1". The totals then give the T_1_1 and T_1_2 lines, the percentage T_1_2_13 and
 * C06524_T_1_2_14, which CalculateEnterpriseTaxAllocation reads.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 外国法人税規定
    /// </summary>
    public class CalculateEnterpriseTaxSummary : ICalculate
    {
        /// <summary>
        /// Returns the C06524 code that prefixes every D field this class writes.
        /// </summary>
        public string FormName
        {
            get { return "C06524"; }
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="D">共通データクラス</param>
        /// <param name="eventArgs_">イベントクラス</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // クリア処理
                ClearFields(D);

                // ① 事業年度
                D["C06524_T_1_1_101"].S = D["K01000_T_1_1_60"].S; // 西暦和暦区分
                D["C06524_T_1_1_2"].C = D["X_JIGYONENDOFROMyy"].C; // 年
                D["C06524_T_1_1_3"].C = D["X_JIGYONENDOFROMmm"].C; // 月
                D["C06524_T_1_1_4"].C = D["X_JIGYONENDOFROMdd"].C; // 日
                D["C06524_T_1_1_105"].S = D["K01000_T_1_1_61"].S; // 西暦和暦区分
                D["C06524_T_1_1_6"].C = D["X_JIGYONENDOTOyy"].C; // 年
                D["C06524_T_1_1_7"].C = D["X_JIGYONENDOTOmm"].C; // 月
                D["C06524_T_1_1_8"].C = D["X_JIGYONENDOTOdd"].C; // 日

                // その計算の基礎となった事業年度：自
                D["C06524_T_1_1_1"].C = Utility.GengoNo(D["C06524_T_1_1_101"].S);
                // その計算の基礎となった事業年度：至
                D["C06524_T_1_1_5"].C = Utility.GengoNo(D["C06524_T_1_1_105"].S);

                // 地方税
                // その計算の基礎となった事業年度：自
                D["C06524_T_1_2_1"].C = Utility.GengoNo(D["C06524_T_1_2_101"].S);
                // その計算の基礎となった事業年度：至
                D["C06524_T_1_2_5"].C = Utility.GengoNo(D["C06524_T_1_2_105"].S);

                // KKitem is reset before the second table while KKChangeLF is not, so filled rows
                // beyond the fifth in either table set the flag.
                int KKitem = 0;
                bool KKChangeLF = false;
                // An empty filter selects every row, sorted by VIEWIDX, so "fifth row" refers to
                // that order.
                foreach (DataRow row in D.T.Tables["C065241"].Select("", "VIEWIDX"))
                {
                    // 項目毎の計算連番
                    KKitem++;
                    row.BeginEdit();
                    if ((decimal)row["C3"] - (decimal)row["C4"] != decimal.Zero)
                    {
                        // C6 = C5 / (C3 - C4) * 100, passed to Utility.RoundUp with 0 places.
                        // Example: C3 = 500, C4 = 100 and C5 = 30 give 7.5 before rounding. Equal
                        // C3 and C4 give 0 without dividing.
                        row["C6"] = Utility.RoundUp((decimal)row["C5"] / ((decimal)row["C3"] - (decimal)row["C4"]) * 100, 0);
                    }
                    else
                    {
                        row["C6"] = 0;
                    }

                    // C10 is set before the totals so that T_2_1_6 adds up the freshly computed
                    // row values. C5 and C6 are not totalled.
                    row["C10"] = (decimal)row["C8"] + (decimal)row["C9"];

                    D["C06524_T_2_1_1"].C += (decimal)row["C3"];
                    D["C06524_T_2_1_2"].C += (decimal)row["C4"];
                    D["C06524_T_2_1_3"].C += (decimal)row["C7"];
                    D["C06524_T_2_1_4"].C += (decimal)row["C8"];
                    D["C06524_T_2_1_5"].C += (decimal)row["C9"];
                    D["C06524_T_2_1_6"].C += (decimal)row["C10"];

                    // ５行目を超えて記入データ有り
                    if (!KKChangeLF)
                    {
                        // Only rows from the sixth on are tested. A nonempty C1 or C2, or any
                        // nonzero numeric column, counts as data, including the C6 and C10 just
                        // computed.
                        if (KKitem > 5)
                        {
                            if (!"".Equals(row["C1"]) ||
                                !"".Equals(row["C2"]) ||
                                decimal.Zero != (decimal)row["C3"] ||
                                decimal.Zero != (decimal)row["C4"] ||
                                decimal.Zero != (decimal)row["C5"] ||
                                decimal.Zero != (decimal)row["C6"] ||
                                decimal.Zero != (decimal)row["C7"] ||
                                decimal.Zero != (decimal)row["C8"] ||
                                decimal.Zero != (decimal)row["C9"] ||
                                decimal.Zero != (decimal)row["C10"])
                            {
                                // Once the flag is set, the test is skipped for all remaining rows
                                // of both tables.
                                KKChangeLF = true;
                            }
                        }
                    }

                    row.EndEdit();
                }
                // Same per-row processing as the first table, accumulating into the T_3_1 totals
                // instead of T_2_1.
                DataRow[] targetD = D.T.Tables["C065242"].Select("", "VIEWIDX");
                KKitem = 0;
                foreach (DataRow row in targetD)
                {
                    // 項目毎の計算連番
                    KKitem++;
                    row.BeginEdit();
                    if ((decimal)row["C3"] - (decimal)row["C4"] != decimal.Zero)
                    {
                        row["C6"] = Utility.RoundUp((decimal)row["C5"] / ((decimal)row["C3"] - (decimal)row["C4"]) * 100, 0);
                    }
                    else
                    {
                        row["C6"] = 0;
                    }

                    row["C10"] = (decimal)row["C8"] + (decimal)row["C9"];

                    D["C06524_T_3_1_1"].C += (decimal)row["C3"];
                    D["C06524_T_3_1_2"].C += (decimal)row["C4"];
                    D["C06524_T_3_1_3"].C += (decimal)row["C7"];
                    D["C06524_T_3_1_4"].C += (decimal)row["C8"];
                    D["C06524_T_3_1_5"].C += (decimal)row["C9"];
                    D["C06524_T_3_1_6"].C += (decimal)row["C10"];

                    if (!KKChangeLF)
                    {

                        if (KKitem > 5)
                        {
                            if (!"".Equals(row["C1"]) ||
                                !"".Equals(row["C2"]) ||
                                decimal.Zero != (decimal)row["C3"] ||
                                decimal.Zero != (decimal)row["C4"] ||
                                decimal.Zero != (decimal)row["C5"] ||
                                decimal.Zero != (decimal)row["C6"] ||
                                decimal.Zero != (decimal)row["C7"] ||
                                decimal.Zero != (decimal)row["C8"] ||
                                decimal.Zero != (decimal)row["C9"] ||
                                decimal.Zero != (decimal)row["C10"])
                            {
                                KKChangeLF = true;
                            }
                        }
                    }
                    row.EndEdit();
                }

                // When no row qualifies, T_5_1_1 keeps the empty string set by ClearFields.
                if (KKChangeLF)
                {
                    D["C06524_T_5_1_1"].S = "1";
                }

                D["C06524_T_1_1_10"].C = D["C06524_T_2_1_6"].C;
                D["C06524_T_1_2_10"].C = D["C06524_T_3_1_6"].C;

                // T_1_1_9 and T_1_2_9 are read but not written here. The differences feed both the
                // percentage and the ratio below.
                D["C06524_T_1_1_11"].C = D["C06524_T_1_1_9"].C - D["C06524_T_1_1_10"].C;
                D["C06524_T_1_2_11"].C = D["C06524_T_1_2_9"].C - D["C06524_T_1_2_10"].C;

                D["C06524_T_1_1_12"].C = D["C06524_T_2_1_3"].C;
                D["C06524_T_1_2_12"].C = D["C06524_T_3_1_3"].C;

                // 割合
                if (D["C06524_T_1_1_11"].C + D["C06524_T_1_2_11"].C != decimal.Zero)
                {
                    // Example: T_1_1_12 + T_1_2_12 = 40 over T_1_1_11 + T_1_2_11 = 80 gives 50
                    // before Utility.RoundUp.
                    D["C06524_T_1_2_13"].C = Utility.RoundUp((D["C06524_T_1_1_12"].C + D["C06524_T_1_2_12"].C)
                                                                / (D["C06524_T_1_1_11"].C + D["C06524_T_1_2_11"].C) * 100, 0);
                }
                else
                {
                    D["C06524_T_1_2_13"].C = decimal.Zero;
                }

                // 特別措置適用判定
                if (D["C06524_T_1_1_11"].C + D["C06524_T_1_2_11"].C != decimal.Zero)
                {
                    // The test below uses this unrounded ratio, not T_1_2_13. A ratio of exactly
                    // 0.5 therefore fails the strict > 50 test and gives zero, while 0.502 passes
                    // even though both display as 50 or 51. Example: C06520_T_1_2_3 = 1000 and
                    // ratio 0.6 give 600 before Utility.RoundDown.
                    decimal KyututoWariai = (D["C06524_T_1_1_12"].C + D["C06524_T_1_2_12"].C) / (D["C06524_T_1_1_11"].C + D["C06524_T_1_2_11"].C);

                    if (KyututoWariai * 100 > 50.0M)
                    {
                        D["C06524_T_1_2_14"].C = Utility.RoundDown(D["C06520_T_1_2_3"].C * KyututoWariai, 0);
                    }
                    else
                    {
                        D["C06524_T_1_2_14"].C = decimal.Zero;
                    }
                }
                else
                {
                    D["C06524_T_1_2_14"].C = decimal.Zero;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// フィールドクリア処理
        /// </summary>
        /// <param name="D_"></param>
        private void ClearFields(DataManager D_)
        {
            // Resets only the accumulated totals and the row-count flag. The T_1_1 and T_1_2 lines
            // are fully overwritten by Calculate, so they are not cleared here.
            D_["C06524_T_2_1_1"].C = decimal.Zero;
            D_["C06524_T_2_1_2"].C = decimal.Zero;
            D_["C06524_T_2_1_3"].C = decimal.Zero;
            D_["C06524_T_2_1_4"].C = decimal.Zero;
            D_["C06524_T_2_1_5"].C = decimal.Zero;
            D_["C06524_T_2_1_6"].C = decimal.Zero;
            D_["C06524_T_3_1_1"].C = decimal.Zero;
            D_["C06524_T_3_1_2"].C = decimal.Zero;
            D_["C06524_T_3_1_3"].C = decimal.Zero;
            D_["C06524_T_3_1_4"].C = decimal.Zero;
            D_["C06524_T_3_1_5"].C = decimal.Zero;
            D_["C06524_T_3_1_6"].C = decimal.Zero;

            D_["C06524_T_5_1_1"].S = "";
        }
    }
}
