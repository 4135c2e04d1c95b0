/*
 * Derives the CKKISO form's apportionment fields from the CJIGYO1 table reached through D.T and
 * from values already stored under other form keys. Calculate first totals CJIGYO1 columns over
 * rows with a nonzero C3. It then sets the divided-corporation status strings and digit counts,
 * and finally spreads each tax-standard amount into pairs of ratios through the
 * GetTaxStandardOfBasisToProrate helpers. Those helpers read CKKISO_T_1_1_2, CKKISO_T_1_1_3,
 * CKKISO_T_3_1_10 and CKKISO_T_3_1_11 back out of D, so those keys must be written earlier in the
 * same run. The static methods only read status strings that Calculate has stored, and the two
 * nested classes record which C3 codes occur while the rows are scanned.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Common;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Implements ICalculate for the form whose key prefix is CKKISO; the class keeps no fields, so
    /// each Calculate call works from the current data alone.
    /// </summary>
    public class CalculateCKKISO : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// Returns the literal "CKKISO", which matches the prefix of every field key this class
        /// writes.
        /// </summary>
        public string FormName
        {
            get
            {
                return "CKKISO";
            }
        }

        /// <summary>
        /// Writes all CKKISO fields in one pass; the order of the blocks matters because later
        /// blocks read fields that earlier blocks store in D, and any exception escaping the outer
        /// try is thrown on to the caller.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Running totals of CJIGYO1 columns: C7, C9 and C10 are added through int casts
                // and C11, C30 and C31 through decimal casts, so a cell of another boxed type
                // throws inside the row's try.
                int C7 = 0;
                int C9 = 0;
                int C10 = 0;

                decimal C11 = 0M;
                decimal C30 = 0M;
                decimal C31 = 0M;

                // tc records code 48, code 49 and any other code only for rows with a nonzero C7,
                // while tc2 records codes 48 and 49 for every row.
                TokyoCategory tc = new TokyoCategory();
                TokyoCategory2 tc2 = new TokyoCategory2();

                // Any exception raised for a row is caught by the empty catch below and the loop
                // moves on to the next row.
                foreach (DataRow dr in D.T.Tables["CJIGYO1"].Rows)
                {
                    try
                    {
                        // C3 is read as text; the same string is later compared with "48" and "49"
                        // by SetCategory and by the row filters.
                        string C3 = dr["C3"].ToString();

                        // Only rows with a non-empty C3 whose integer value is nonzero enter the
                        // totals; for example C3 "00" parses to 0 and is left out, and a
                        // non-numeric C3 makes int.Parse throw, which skips the rest of that row,
                        // including both SetCategory calls.
                        if (C3 != "" && int.Parse(C3) != 0)
                        {
                            C7 += (int)dr["C7"];
                            C9 += (int)dr["C9"];
                            C11 += (decimal)dr["C11"];
                            C10 += (int)dr["C10"];
                            C30 += (decimal)dr["C30"];
                            C31 += (decimal)dr["C31"];
                        }

                        // Reached for every row that does not throw, even rows excluded from the
                        // totals; SetCategory itself ignores an empty code or a zero C7.
                        tc.SetCategory(C3, (int)dr["C7"]);
                        tc2.SetCategory(C3);
                    }
                    catch
                    {
                    }
                }

                // CKKISO_T_1_1_1 holds the C7 total and is read back later for CKKISO_T_1_1_4,
                // CKKISO_T_1_1_7, the digit count and the ratios; after the status checks the code
                // also stores tc's and tc2's labels in CKKISO_T_1_1_9 and CKKISO_T_1_1_10, and
                // sets CKKISO_T_1_1_11 to "あり" when any row has a non-empty C3 other than 48 or
                // 49.
                D["CKKISO_T_1_1_1"].I = C7;

                decimal T_1_1_2 = 0;
                decimal T_1_1_3 = 0;

                // The mode in CKYOTU_T_3_1_2 picks which totals become T_1_1_2 and T_1_1_3: mode 0
                // uses C9 and C10, mode 1 only C9, mode 2 only C11, mode 3 C30 and C11, and any
                // other value C31 and C11; a target that is not chosen stays 0.
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    case 0:
                        T_1_1_2 = C9;
                        T_1_1_3 = C10;
                        break;
                    case 1:
                        T_1_1_2 = C9;
                        break;
                    case 2:
                        T_1_1_2 = C11;
                        break;
                    case 3:
                        T_1_1_2 = C30;
                        T_1_1_3 = C11;
                        break;
                    default:
                        T_1_1_2 = C31;
                        T_1_1_3 = C11;
                        break;
                }

                // Stored before any status check, because the checks below and the ratio helpers
                // read CKKISO_T_1_1_2 and CKKISO_T_1_1_3 back from D rather than from these
                // locals.
                D["CKKISO_T_1_1_2"].C = T_1_1_2;
                D["CKKISO_T_1_1_3"].C = T_1_1_3;

                // 分割法人判定（非該当東京都）
                if (D["CKKISO_T_1_1_1"].C == 0)
                {
                    // A zero C7 total gives 非該当. Otherwise GetKenSumCjigyo sums C7 over the rows
                    // that share the C3 of the first nonzero-C7 row in VIEWIDX order, without
                    // merging 48 and 49; when that sum equals the whole total, CKYOTU_T_9_1_1
                    // decides, and when it differs, for example 10 against a total of 30, the
                    // result is 該当.
                    D["CKKISO_T_1_1_4"].S = "非該当";
                }
                else if (D["CKKISO_T_1_1_1"].C == GetKenSumCjigyo(D, "C7", false))
                {
                    // A CKYOTU_T_9_1_1 value of 1 gives 該当 even when one code carries the whole C7
                    // total; any other value gives 非該当.
                    if (D["CKYOTU_T_9_1_1"].I != 1)
                    {
                        D["CKKISO_T_1_1_4"].S = "非該当";
                    }
                    else
                    {
                        D["CKKISO_T_1_1_4"].S = "該当";
                    }
                }
                else
                {
                    D["CKKISO_T_1_1_4"].S = "該当";
                }

                // 分割法人判定（非該当その他）
                D["CKKISO_T_1_1_9"].S = tc.GetCategory();

                // 分割法人判定（該当する地方税法非該当都道府県）
                D["CKKISO_T_1_1_10"].S = tc2.GetCategory();

                // 分割法人判定（都内の道府県分・市町村分の地方税を通算して納税者が自ら申告納付する法人）                
                D["CKKISO_T_1_1_11"].S = D.T.Tables["CJIGYO1"].Select("C3 <> '' AND C3 <> '48' AND C3 <> '49'").Length != 0 ? "あり" : "なし";

                // 分割法人判定（非該当）
                if (D["CKKISO_T_1_1_2"].C == 0)
                {
                    // CKKISO_T_1_1_5 is 非該当 when T_1_1_2 is zero; otherwise it compares T_1_1_2
                    // with the sum of the same column over the first nonzero row's code, with 48
                    // and 49 merged, giving 非該当 when they are equal and 該当 when they differ.
                    D["CKKISO_T_1_1_5"].S = "非該当";
                }
                else
                {
                    string colName = "";

                    switch (D["CKYOTU_T_3_1_2"].I)
                    {
                        case 0:
                        case 1:
                            colName = "C9";
                            break;
                        case 2:
                            colName = "C11";
                            break;
                        case 3:
                            colName = "C30";
                            break;
                        default:
                            colName = "C31";
                            break;
                    }

                    // colName repeats the column the first switch used for T_1_1_2, so the check
                    // tests whether one code, 48 and 49 counted together, carries the whole total.
                    if (D["CKKISO_T_1_1_2"].C == GetKenSumCjigyo(D, colName, true))
                    {
                        D["CKKISO_T_1_1_5"].S = "非該当";
                    }
                    else
                    {
                        D["CKKISO_T_1_1_5"].S = "該当";
                    }
                }

                // 分割法人判定（非該当東京都）
                if (D["CKKISO_T_1_1_3"].C == 0)
                {
                    // CKKISO_T_1_1_6 is 非該当 when T_1_1_3 is zero; modes 1 and 2 always land here
                    // because they leave T_1_1_3 at zero, and a mode outside 0 to 4 with a nonzero
                    // T_1_1_3 finds no column below, so this block then writes nothing to
                    // CKKISO_T_1_1_6.
                    D["CKKISO_T_1_1_6"].S = "非該当";
                }
                else
                {
                    string colName = "";

                    switch (D["CKYOTU_T_3_1_2"].I)
                    {
                        case 0:
                            colName = "C10";
                            break;
                        case 3:
                        case 4:
                            colName = "C11";
                            break;
                    }
                    if (colName != "")
                    {
                        // Same 48-and-49-merged single-code test as CKKISO_T_1_1_5, using C10 in
                        // mode 0 and C11 in modes 3 and 4.
                        if (D["CKKISO_T_1_1_3"].C == GetKenSumCjigyo(D, colName, true))
                        {
                            D["CKKISO_T_1_1_6"].S = "非該当";
                        }
                        else
                        {
                            D["CKKISO_T_1_1_6"].S = "該当";
                        }
                    }
                }

                // 分割法人判定（非該当市町村）
                if (D["CKKISO_T_1_1_1"].C == 0)
                {
                    // Same shape as CKKISO_T_1_1_4, but GetCitySumCjigyo also matches the first
                    // row's C5 (except for code 48, matched on C3 alone), and CKYOTU_T_9_1_2
                    // decides the case where the sums agree.
                    D["CKKISO_T_1_1_7"].S = "非該当";
                }
                else if (D["CKKISO_T_1_1_1"].C == GetCitySumCjigyo(D, "C7"))
                {
                    if (D["CKYOTU_T_9_1_2"].I != 1)
                    {
                        D["CKKISO_T_1_1_7"].S = "非該当";
                    }
                    else
                    {
                        D["CKKISO_T_1_1_7"].S = "該当";
                    }
                }
                else
                {
                    D["CKKISO_T_1_1_7"].S = "該当";
                }

                // 分割法人判定（例外該当）
                if (D["CKKISO_T_1_1_2"].C == 0)
                {
                    // Both T_1_1_2 and T_1_1_3 must be nonzero before any comparison; either one
                    // being zero gives 例外不一致.
                    D["CKKISO_T_1_1_8"].S = "例外不一致";
                }
                else if (D["CKKISO_T_1_1_3"].C == 0)
                {
                    D["CKKISO_T_1_1_8"].S = "例外不一致";
                }
                else
                {
                    string colName = "";
                    string colName_2 = "";

                    switch (D["CKYOTU_T_3_1_2"].I)
                    {
                        case 0:
                            colName = "C9";
                            colName_2 = "C10";
                            break;
                        case 3:
                            colName = "C30";
                            colName_2 = "C11";
                            break;
                        case 4:
                            colName = "C31";
                            colName_2 = "C11";
                            break;
                    }

                    // For modes 0, 3 and 4 the first nonzero row in VIEWIDX order is found for
                    // each of the two columns and their C3 codes are compared with 49 treated as
                    // 48; for example first codes 49 and 48 give 一致, while 48 and any other code
                    // give 不一致.
                    if (colName !="" && colName_2 != "")
                    {
                        if (isSameKen(GetFirstKenCode(D, colName), GetFirstKenCode(D, colName_2), true))
                        {
                            D["CKKISO_T_1_1_8"].S = "一致";
                        }
                        else
                        {
                            D["CKKISO_T_1_1_8"].S = "不一致";
                        }
                    }
                    else
                    {
                        // Modes other than 0, 3 and 4 have no column pair here and are recorded as
                        // 一致.
                        D["CKKISO_T_1_1_8"].S = "一致";
                    }
                }

                //桁数判定
                if (D["CKKISO_T_1_1_1"].C >= 1000000000000M)
                {
                    // CKKISO_T_2_1_1 becomes the count of integer digits of the C7 total, capped
                    // at 13; for example 45 gives 2, 1,234,567 gives 7 and 5,000,000,000,000 gives
                    // 13.
                    D["CKKISO_T_2_1_1"].C = 13;
                }
                else if (D["CKKISO_T_1_1_1"].C >= 100000000000)
                {
                    D["CKKISO_T_2_1_1"].C = 12;
                }
                else if (D["CKKISO_T_1_1_1"].C >= 10000000000)
                {
                    D["CKKISO_T_2_1_1"].C = 11;
                }
                else if (D["CKKISO_T_1_1_1"].C >= 1000000000)
                {
                    D["CKKISO_T_2_1_1"].C = 10;
                }
                else if (D["CKKISO_T_1_1_1"].C >= 100000000)
                {
                    D["CKKISO_T_2_1_1"].C = 9;
                }
                else if (D["CKKISO_T_1_1_1"].C >= 10000000)
                {
                    D["CKKISO_T_2_1_1"].C = 8;
                }
                else if (D["CKKISO_T_1_1_1"].C >= 1000000)
                {
                    D["CKKISO_T_2_1_1"].C = 7;
                }
                else if (D["CKKISO_T_1_1_1"].C >= 100000)
                {
                    D["CKKISO_T_2_1_1"].C = 6;
                }
                else if (D["CKKISO_T_1_1_1"].C >= 10000)
                {
                    D["CKKISO_T_2_1_1"].C = 5;
                }
                else if (D["CKKISO_T_1_1_1"].C >= 1000)
                {
                    D["CKKISO_T_2_1_1"].C = 4;
                }
                else if (D["CKKISO_T_1_1_1"].C >= 100)
                {
                    D["CKKISO_T_2_1_1"].C = 3;
                }
                else if (D["CKKISO_T_1_1_1"].C >= 10)
                {
                    D["CKKISO_T_2_1_1"].C = 2;
                }
                else
                {
                    // Values below 10, including zero and negative totals, count as one digit. The
                    // count is then negated and passed as RoundDown's second argument for
                    // CKKISO_T_2_1_2 and CKKISO_T_2_1_4, and both of those are set to 0 when the
                    // C7 total is 0, so no division by zero occurs; CKKISO_T_2_1_3 copies
                    // C07300_T_1_1_1.
                    D["CKKISO_T_2_1_1"].C = 1;
                }

                //課税標準額あん分割合（分子）
                D["CKKISO_T_2_1_2"].C = D["CKKISO_T_1_1_1"].C != 0 ? Utility.RoundDown(D["CKYOTU_T_1_1_7"].C / D["CKKISO_T_1_1_1"].C, -1 * Convert.ToInt32(D["CKKISO_T_2_1_1"].C)) : 0;

                //課税標準額あん分割合（分母）
                D["CKKISO_T_2_1_3"].C = D["C07300_T_1_1_1"].C;

                //課税標準額あん分割合
                D["CKKISO_T_2_1_4"].C = D["CKKISO_T_1_1_1"].C != 0 ? Utility.RoundDown(D["CKKISO_T_2_1_3"].C / D["CKKISO_T_1_1_1"].C, -1 * Convert.ToInt32(D["CKKISO_T_2_1_1"].C)) : 0;

                #region 課税標準の算定に関する事項

                // 分割法人 課税標準の算定に関する事項
                //③分割基準税額
                if (D["CKYOTU_T_14_1_1"].I == 0)
                {
                    // A CKYOTU_T_14_1_1 value of 0 zeroes the base amount CKKISO_T_3_1_1;
                    // otherwise the base comes from C06500_T_1_1_33 when the C06500 menu entry is
                    // visible and from CKYOTU_T_2_1_7 when it is not.
                    D["CKKISO_T_3_1_1"].C = 0;
                }
                else
                {
                    // 都内に事業所があるが事業税課税標準額総額が０の場合        
                    D["CKKISO_T_3_1_1"].C = IsVisibleC06500(D) ? D["C06500_T_1_1_33"].C : D["CKYOTU_T_2_1_7"].C;
                }

                //④法人事業開始年月(事務所又は事業所でのみ事業を行う法人の場合400万円等(月数按分)）
                if (D["CKYOTU_T_3_1_1"].C == 1)
                {
                    // The 4,000,000 amount is scaled by K01000_T_3_1_1 twelfths, capped at the
                    // base and floored at zero; for example 6 gives 4,000,000 × 6 / 12 = 2,000,000
                    // before RoundDown, and a base of 1,500,000 caps the result at 1,500,000.
                    D["CKKISO_T_3_1_2"].C = Utility.NegativeToZero(Math.Min(Utility.RoundDown(4000000M * D["K01000_T_3_1_1"].C / 12, 0), D["CKKISO_T_3_1_1"].C));
                }
                else
                {
                    D["CKKISO_T_3_1_2"].C = 0;
                }
                //⑤分割基準税額課税標準額
                D["CKKISO_T_3_1_3"].C = Utility.RoundDown(D["CKKISO_T_3_1_2"].C, 3);

                //⑥課税標準額(2期以降課税標準額、1期は税率特例を適用した50%留保額）
                if (D["CKYOTU_T_3_1_1"].C == 1)
                {
                    // The corporation type in CKYOTU_T_6_1_1 is compared as a string with
                    // JigyozeiKubun member names; a value matching none of the three branches
                    // gives 0.
                    if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.その他の法人.ToString()
                        || D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString())
                    {
                        // 8,000,000 scaled by months, minus the part already in CKKISO_T_3_1_2,
                        // capped by the base left after that part; for example 12 months, a
                        // T_3_1_2 of 4,000,000 and a base of 10,000,000 compare 4,000,000 before
                        // rounding with 6,000,000.
                        D["CKKISO_T_3_1_4"].C = Utility.NegativeToZero(Math.Min(Utility.RoundDown(8000000M * D["K01000_T_3_1_1"].C / 12 - D["CKKISO_T_3_1_2"].C, 0), D["CKKISO_T_3_1_1"].C - D["CKKISO_T_3_1_2"].C));
                    }
                    else if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.特別法人.ToString())
                    {
                        // No monthly cap for this type: the whole base left after CKKISO_T_3_1_2,
                        // floored at zero.
                        D["CKKISO_T_3_1_4"].C = Utility.NegativeToZero(D["CKKISO_T_3_1_1"].C - D["CKKISO_T_3_1_2"].C);
                    }
                    else if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.特定の協同組合等.ToString())
                    {
                        // Same shape as the 8,000,000 branch, with 1,000,000,000 as the scaled
                        // amount.
                        D["CKKISO_T_3_1_4"].C = Utility.NegativeToZero(Math.Min(Utility.RoundDown(1000000000M * D["K01000_T_3_1_1"].C / 12 - D["CKKISO_T_3_1_2"].C, 0), D["CKKISO_T_3_1_1"].C - D["CKKISO_T_3_1_2"].C));
                    }
                    else
                    {
                        D["CKKISO_T_3_1_4"].C = 0;
                    }
                }
                else
                {
                    // With CKYOTU_T_3_1_1 not 1 this stays 0; the lines after it derive
                    // CKKISO_T_3_1_5 to CKKISO_T_3_1_20, where CKKISO_T_3_1_6 takes what the base
                    // leaves after T_3_1_2 and T_3_1_4, CKKISO_T_3_1_7 takes the whole base only
                    // when CKYOTU_T_3_1_1 is not 1, and the rest copy other forms' amounts gated
                    // by CKYOTU flags.
                    D["CKKISO_T_3_1_4"].C = 0;
                }
                //課税標準（2期）
                D["CKKISO_T_3_1_5"].C = Utility.RoundDown(D["CKKISO_T_3_1_4"].C, 3);
                //2期税額
                D["CKKISO_T_3_1_6"].C = D["CKYOTU_T_3_1_1"].C == 1 ? Utility.NegativeToZero(Utility.RoundDown((D["CKKISO_T_3_1_1"].C - D["CKKISO_T_3_1_2"].C) - D["CKKISO_T_3_1_4"].C, 3)) : 0;
                //比例税率分の税額課税標準（1期延長時） 分割後の課税標準が2地域以上に渡る場合はあん分
                D["CKKISO_T_3_1_7"].C = D["CKYOTU_T_3_1_1"].C == 1 ? 0 : Utility.NegativeToZero(Utility.RoundDown(D["CKKISO_T_3_1_1"].C, 3));
                //2期（科目33)：【一般】法人税割額計算シート（外形標準課税用）課税標準
                D["CKKISO_T_3_1_8"].C = D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString() && D["CKYOTU_T_14_1_1"].I == 1 ? Utility.NegativeToZero(Utility.RoundDown(D["C06520_T_1_1_10"].C, 3)) : 0;
                //2期（科目33予定）：【一般】法人税割額計算シート（外形標準課税用）課税標準を事務所又は事業所にあん分
                D["CKKISO_T_3_1_9"].C = D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString() && D["CKYOTU_T_14_1_1"].I == 1 ? Utility.NegativeToZero(Utility.RoundDown(D["C06520_T_1_2_9"].C, 3)) : 0;
                //2期（科目33)_収入割：【一般】収入金額課税表（外形標準課税用）（１） 収入金額課税標準
                D["CKKISO_T_3_1_13"].C = D["CKYOTU_T_14_1_2"].I == 1 ? Utility.NegativeToZero(Utility.RoundDown(D["C06600_T_1_2_21"].C + D["C06601_T_1_2_21"].C, 3)) : 0;
                //2期（科目33予定）_収入割：【一般】収入金額課税表（外形標準課税用）（１）収入金額課税標準を事務所又は事業所にあん分
                D["CKKISO_T_3_1_14"].C = D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString() || D["CKYOTU_T_14_1_3"].I == 0 ? 0 : Utility.RoundDown(D["C06501_T_1_1_33"].C, 3);
                //1期（科目33予定）：法人税割額計算シート（外形標準課税用）課税標準
                D["CKKISO_T_3_1_15"].C = D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString() && D["CKYOTU_T_14_1_3"].I == 1 ? Utility.NegativeToZero(Utility.RoundDown(D["C06521_T_1_1_10"].C, 3)) : 0;
                //1期（科目33予定）：法人税割額計算シート（外形標準課税用）課税標準を事務所又は事業所にあん分
                D["CKKISO_T_3_1_16"].C = D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString() && D["CKYOTU_T_14_1_3"].I == 1 ? Utility.NegativeToZero(Utility.RoundDown(D["C06521_T_1_2_9"].C, 3)) : 0;
                //1期（科目33予定）：収入金額課税表（外形標準課税用）（１）収入金額課税標準
                D["CKKISO_T_3_1_17"].C = D["CKYOTU_T_14_1_3"].I == 1 ? Utility.NegativeToZero(Utility.RoundDown(D["C06602_T_1_2_21"].C + D["C06603_T_1_2_21"].C, 3)) : 0;
                //2期（科目33)_地方法人特別税：【一般】法人特別税額計算シート（外形標準課税用）課税標準
                D["CKKISO_T_3_1_18"].C = D["CKYOTU_T_14_1_4"].I == 1 ? Utility.NegativeToZero(Utility.RoundDown(D["C06526_T_1_1_10"].C, 3)) : 0;
                //2期（科目33予定）_地方法人特別税：【一般】法人特別税額計算シート（外形標準課税用）課税標準を事務所又は事業所にあん分
                D["CKKISO_T_3_1_19"].C = D["CKYOTU_T_14_1_4"].I == 1 ? Utility.NegativeToZero(Utility.RoundDown(D["C06526_T_1_2_9"].C, 3)) : 0;
                //1期（科目33予定）_地方法人特別税：事業税（付加価値課税、資本割、所得割）課税標準
                D["CKKISO_T_3_1_20"].C = D["CKYOTU_T_14_1_4"].I == 1 ? Utility.NegativeToZero(Utility.RoundDown(D["C06604_T_1_2_21"].C + D["C06605_T_1_2_21"].C, 3)) : 0;

                // 課税標準総額のあん分
                // 分割法人 課税標準の算定に関する事項：③分割基準税額＝区分名：桁数判定
                if (D["CKKISO_T_1_1_2"].C >= 1000000000000M)
                {
                    // Same digit ladder applied to T_1_1_2; CKKISO_T_3_1_10 is the rounding
                    // position read by GetTaxStandardOfBasisToProrateB, so it must be written
                    // before the ratio region below.
                    D["CKKISO_T_3_1_10"].C = 13;
                }
                else if (D["CKKISO_T_1_1_2"].C >= 100000000000)
                {
                    D["CKKISO_T_3_1_10"].C = 12;
                }
                else if (D["CKKISO_T_1_1_2"].C >= 10000000000)
                {
                    D["CKKISO_T_3_1_10"].C = 11;
                }
                else if (D["CKKISO_T_1_1_2"].C >= 1000000000)
                {
                    D["CKKISO_T_3_1_10"].C = 10;
                }
                else if (D["CKKISO_T_1_1_2"].C >= 100000000)
                {
                    D["CKKISO_T_3_1_10"].C = 9;
                }
                else if (D["CKKISO_T_1_1_2"].C >= 10000000)
                {
                    D["CKKISO_T_3_1_10"].C = 8;
                }
                else if (D["CKKISO_T_1_1_2"].C >= 1000000)
                {
                    D["CKKISO_T_3_1_10"].C = 7;
                }
                else if (D["CKKISO_T_1_1_2"].C >= 100000)
                {
                    D["CKKISO_T_3_1_10"].C = 6;
                }
                else if (D["CKKISO_T_1_1_2"].C >= 10000)
                {
                    D["CKKISO_T_3_1_10"].C = 5;
                }
                else if (D["CKKISO_T_1_1_2"].C >= 1000)
                {
                    D["CKKISO_T_3_1_10"].C = 4;
                }
                else if (D["CKKISO_T_1_1_2"].C >= 100)
                {
                    D["CKKISO_T_3_1_10"].C = 3;
                }
                else if (D["CKKISO_T_1_1_2"].C >= 10)
                {
                    D["CKKISO_T_3_1_10"].C = 2;
                }
                else
                {
                    D["CKKISO_T_3_1_10"].C = 1;
                }

                // 分割法人 課税標準の算定に関する事項：③課税標準額あん分割合（分母）＝区分名：桁数判定
                if (D["CKKISO_T_1_1_3"].C >= 1000000000000M)
                {
                    // Same ladder for T_1_1_3 into CKKISO_T_3_1_11, the rounding position read by
                    // GetTaxStandardOfBasisToProrateC.
                    D["CKKISO_T_3_1_11"].C = 13;
                }
                else if (D["CKKISO_T_1_1_3"].C >= 100000000000)
                {
                    D["CKKISO_T_3_1_11"].C = 12;
                }
                else if (D["CKKISO_T_1_1_3"].C >= 10000000000)
                {
                    D["CKKISO_T_3_1_11"].C = 11;
                }
                else if (D["CKKISO_T_1_1_3"].C >= 1000000000)
                {
                    D["CKKISO_T_3_1_11"].C = 10;
                }
                else if (D["CKKISO_T_1_1_3"].C >= 100000000)
                {
                    D["CKKISO_T_3_1_11"].C = 9;
                }
                else if (D["CKKISO_T_1_1_3"].C >= 10000000)
                {
                    D["CKKISO_T_3_1_11"].C = 8;
                }
                else if (D["CKKISO_T_1_1_3"].C >= 1000000)
                {
                    D["CKKISO_T_3_1_11"].C = 7;
                }
                else if (D["CKKISO_T_1_1_3"].C >= 100000)
                {
                    D["CKKISO_T_3_1_11"].C = 6;
                }
                else if (D["CKKISO_T_1_1_3"].C >= 10000)
                {
                    D["CKKISO_T_3_1_11"].C = 5;
                }
                else if (D["CKKISO_T_1_1_3"].C >= 1000)
                {
                    D["CKKISO_T_3_1_11"].C = 4;
                }
                else if (D["CKKISO_T_1_1_3"].C >= 100)
                {
                    D["CKKISO_T_3_1_11"].C = 3;
                }
                else if (D["CKKISO_T_1_1_3"].C >= 10)
                {
                    D["CKKISO_T_3_1_11"].C = 2;
                }
                else
                {
                    D["CKKISO_T_3_1_11"].C = 1;
                }
                #endregion

                #region 課税標準額総額のあん分 各事務所その他事業所

                // 分割法人 課税標準の算定に関する事項：③課税標準額あん分割合
                D["CKKISO_T_4_1_1"].C = GetTaxStandardOfBasisToProrateB(D, D["CKKISO_T_3_1_3"].C);
                // Each amount from the previous region is split into a B ratio over T_1_1_2 and a
                // C ratio over T_1_1_3, stored under consecutive CKKISO_T_4_1 keys; the
                // two-argument overloads fix the inner rounding argument at 3.
                D["CKKISO_T_4_1_2"].C = GetTaxStandardOfBasisToProrateC(D, D["CKKISO_T_3_1_3"].C);

                // 分割法人 課税標準の算定に関する事項：⑤課税標準額あん分割合
                D["CKKISO_T_4_1_3"].C = GetTaxStandardOfBasisToProrateB(D, D["CKKISO_T_3_1_5"].C);
                D["CKKISO_T_4_1_4"].C = GetTaxStandardOfBasisToProrateC(D, D["CKKISO_T_3_1_5"].C);

                // 分割法人 課税標準の算定に関する事項：⑥課税標準額あん分割合
                D["CKKISO_T_4_1_5"].C = GetTaxStandardOfBasisToProrateB(D, D["CKKISO_T_3_1_6"].C);
                D["CKKISO_T_4_1_6"].C = GetTaxStandardOfBasisToProrateC(D, D["CKKISO_T_3_1_6"].C);

                // 分割法人 課税標準の算定に関する事項：⑦課税標準額あん分割合
                D["CKKISO_T_4_1_7"].C = GetTaxStandardOfBasisToProrateB(D, D["CKKISO_T_3_1_7"].C);
                D["CKKISO_T_4_1_8"].C = GetTaxStandardOfBasisToProrateC(D, D["CKKISO_T_3_1_7"].C);

                // 分割法人 課税標準の算定に関する事項：⑧課税標準額あん分割合
                D["CKKISO_T_4_1_9"].C = GetTaxStandardOfBasisToProrateB(D, D["CKKISO_T_3_1_8"].C);
                D["CKKISO_T_4_1_10"].C = GetTaxStandardOfBasisToProrateC(D, D["CKKISO_T_3_1_8"].C);

                // 分割法人 課税標準の算定に関する事項：⑨課税標準額あん分割合
                D["CKKISO_T_4_1_11"].C = GetTaxStandardOfBasisToProrateB(D, D["CKKISO_T_3_1_9"].C);
                D["CKKISO_T_4_1_12"].C = GetTaxStandardOfBasisToProrateC(D, D["CKKISO_T_3_1_9"].C);

                // 分割法人 課税標準の算定に関する事項：⑬課税標準額あん分割合
                D["CKKISO_T_4_1_13"].C = GetTaxStandardOfBasisToProrateB(D, D["CKKISO_T_3_1_13"].C);
                D["CKKISO_T_4_1_14"].C = GetTaxStandardOfBasisToProrateC(D, D["CKKISO_T_3_1_13"].C);

                //分割法人 課税標準の算定に関する事項：⑭課税標準額あん分割合
                D["CKKISO_T_4_1_17"].C = GetTaxStandardOfBasisToProrateB(D, D["CKKISO_T_3_1_14"].C);
                D["CKKISO_T_4_1_18"].C = GetTaxStandardOfBasisToProrateC(D, D["CKKISO_T_3_1_14"].C);

                //分割法人 課税標準の算定に関する事項：⑮課税標準額あん分割合
                D["CKKISO_T_4_1_19"].C = GetTaxStandardOfBasisToProrateB(D, D["CKKISO_T_3_1_15"].C);
                D["CKKISO_T_4_1_20"].C = GetTaxStandardOfBasisToProrateC(D, D["CKKISO_T_3_1_15"].C);

                //分割法人 課税標準の算定に関する事項：⑯課税標準額あん分割合
                D["CKKISO_T_4_1_21"].C = GetTaxStandardOfBasisToProrateB(D, D["CKKISO_T_3_1_16"].C);
                D["CKKISO_T_4_1_22"].C = GetTaxStandardOfBasisToProrateC(D, D["CKKISO_T_3_1_16"].C);

                //分割法人 課税標準の算定に関する事項：⑰課税標準額あん分割合
                D["CKKISO_T_4_1_23"].C = GetTaxStandardOfBasisToProrateB(D, D["CKKISO_T_3_1_17"].C);
                D["CKKISO_T_4_1_24"].C = GetTaxStandardOfBasisToProrateC(D, D["CKKISO_T_3_1_17"].C);

                //分割法人 課税標準の算定に関する事項：⑱課税標準額あん分割合
                D["CKKISO_T_4_1_25"].C = GetTaxStandardOfBasisToProrateB(D, D["CKKISO_T_3_1_18"].C);
                D["CKKISO_T_4_1_26"].C = GetTaxStandardOfBasisToProrateC(D, D["CKKISO_T_3_1_18"].C);

                //分割法人 課税標準の算定に関する事項：⑲課税標準額あん分割合
                D["CKKISO_T_4_1_27"].C = GetTaxStandardOfBasisToProrateB(D, D["CKKISO_T_3_1_19"].C);
                D["CKKISO_T_4_1_28"].C = GetTaxStandardOfBasisToProrateC(D, D["CKKISO_T_3_1_19"].C);

                //分割法人 課税標準の算定に関する事項：⑳課税標準額あん分割合
                D["CKKISO_T_4_1_29"].C = GetTaxStandardOfBasisToProrateB(D, D["CKKISO_T_3_1_20"].C);
                D["CKKISO_T_4_1_30"].C = GetTaxStandardOfBasisToProrateC(D, D["CKKISO_T_3_1_20"].C);

                #endregion

                //4	課税標準額あん分割合のSumを求める
                D["CKKISO_T_4_1_15"].C = GetTaxStandardOfBasisToProrateB(D, D["CKKISO_T_2_1_3"].C, 0);
                // Uses the denominator CKKISO_T_2_1_3 with an inner rounding argument of 0 instead
                // of the default 3, filling keys 15 and 16 between the ⑬ and ⑭ pairs.
                D["CKKISO_T_4_1_16"].C = GetTaxStandardOfBasisToProrateC(D, D["CKKISO_T_2_1_3"].C, 0);

                // The filter compares C3 as a string, so only rows whose C3 is exactly "48" count
                // here.
                DataRow[] drs = D.T.Tables["CJIGYO1"].Select("C3 = '48'");

                // IsExistTokyoTokubetuku reads this 有 or 無 value.
                D["CKKISO_T_5_1_1"].S = drs.Length != 0 ? "有" : "無";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// Compares two C3 codes as strings; with the flag set, 49 is rewritten to 48 first, so
        /// ("49", "48", true) is true while ("49", "48", false) is false.
        /// </summary>
        private bool isSameKen(string KenCode1_, string KenCode2_, bool isSame48and49_)
        {
            if (isSame48and49_)
            {
                KenCode1_ = ("49" == KenCode1_) ? "48" : KenCode1_;
                KenCode2_ = ("49" == KenCode2_) ? "48" : KenCode2_;
            }

            return KenCode1_ == KenCode2_;
        }

        /// <summary>
        /// Finds the first row in VIEWIDX order whose column is nonzero, then sums that column over
        /// every CJIGYO1 row with the same C3; with the flag, a first code of 48 or 49 sums both
        /// codes. Returns 0 when no row has a nonzero value.
        /// </summary>
        private decimal GetKenSumCjigyo(DataManager D_, string colName_, bool isSame48and49_)
        {
            decimal sum = 0;
            string strCond2 = "";

            // The column name is inserted into the filter text as given, so it must name a CJIGYO1
            // column.
            DataRow[] drs = D_.T.Tables["CJIGYO1"].Select(colName_ + " <> 0", "VIEWIDX");

            if (drs.Length != 0)
            {
                string strCond = drs[0]["C3"].ToString();

                if (isSame48and49_)
                {
                    // A first code of 48 or 49 builds an IN filter over both codes; any other code
                    // builds an equality filter on that code alone.
                    strCond2 = (strCond == "48" || strCond == "49") ? " IN ('48', '49')" : " = '" + strCond + "'";
                }
                else
                {
                    strCond2 = " = '" + strCond + "'";
                }

                // This second Select has no nonzero filter, so rows with zero in the column are
                // included but add nothing.
                drs = D_.T.Tables["CJIGYO1"].Select("C3 " + strCond2);

                foreach (DataRow dr in drs)
                {
                    sum += Convert.ToDecimal(dr[colName_]);
                }
            }

            return sum;
        }

        /// <summary>
        /// Like GetKenSumCjigyo, but narrower: the first nonzero row's C3 and its C5 must both
        /// match, except that a first code of 48 matches every code-48 row whatever its C5; 48 and
        /// 49 are not merged here.
        /// </summary>
        private decimal GetCitySumCjigyo(DataManager D_, string colName_)
        {
            decimal sum = 0;
            string strCond2 = "";

            DataRow[] drs = D_.T.Tables["CJIGYO1"].Select(colName_ + " <> 0", "VIEWIDX");

            if (drs.Length != 0)
            {
                string pref = drs[0]["C3"].ToString();

                if (pref == "48")
                {
                    strCond2 = " C3 = '48'";
                }
                else
                {
                    strCond2 = " C3 = '" + pref + "' and C5 = '" + drs[0]["C5"].ToString() + "'";
                }

                drs = D_.T.Tables["CJIGYO1"].Select(strCond2);

                foreach (DataRow dr in drs)
                {
                    sum += Convert.ToDecimal(dr[colName_]);
                }
            }

            return sum;
        }

        /// <summary>
        /// Returns the C3 of the first row in VIEWIDX order whose column is nonzero, or an empty
        /// string when there is none; isSameKen then compares two such codes.
        /// </summary>
        private string GetFirstKenCode(DataManager D_, string colName_)
        {
            DataRow[] drs = D_.T.Tables["CJIGYO1"].Select(colName_ + " <> 0", "VIEWIDX");

            if (drs.Length != 0)
            {
                return drs[0]["C3"].ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// C06500が表示されているかを返す
        /// </summary>
        /// <param name="D_"></param>
        /// <returns></returns>
        private bool IsVisibleC06500(DataManager D_)
        {
            // Looks up the MainMenu row for C06500 under KUBUN 'TIHOU'; false when there is none,
            // otherwise the first such row's VISIBLE flag.
            DataRow[] rows = D_.T.Tables["MainMenu"].Select("ID = 'C06500' AND KUBUN = 'TIHOU'");

            return rows.Length != 0 && (bool)rows[0]["VISIBLE"] == true;
        }

        #region FormAction用参照プロパティ
        /// <summary>
        /// 都道府県の分割法人かどうか
        /// </summary>
        public static bool IsBunkatuHojinPrefecture(DataManager d_)
        {
            // Reads the three prefecture status strings written by the last Calculate run; any
            // value other than 非該当, including 該当, makes the result true.
            return d_["CKKISO_T_1_1_4"].S != "非該当" || d_["CKKISO_T_1_1_5"].S != "非該当" || d_["CKKISO_T_1_1_6"].S != "非該当";
        }

        /// <summary>
        /// 市町村の分割法人かどうか
        /// </summary>
        public static bool IsBunkatuHojinCity(DataManager d_)
        {
            // True unless the last Calculate run stored 非該当 in CKKISO_T_1_1_7.
            return d_["CKKISO_T_1_1_7"].S != "非該当";
        }

        /// <summary>
        /// True only when the last Calculate run found a CJIGYO1 row with C3 "48" and stored 有.
        /// </summary>
        public static bool IsExistTokyoTokubetuku(DataManager d_)
        {
            return d_["CKKISO_T_5_1_1"].S == "有";
        }
        #endregion
        /// <summary>
        /// Accumulates, across SetCategory calls, which codes occur among rows with a nonzero C7,
        /// and turns the combination into one label; Calculate creates one instance per run.
        /// </summary>
        private class TokyoCategory
        {
            private bool existsCode48;
            private bool existsCode49;
            /// <summary>
            /// Set for any non-empty code other than "48" or "49".
            /// </summary>
            private bool existsCodeOtherThanTokyo;

            /// <summary>
            /// Flags only ever turn on, so the order in which rows arrive does not change the
            /// result.
            /// </summary>
            public void SetCategory(string prefCode, int basisToProrateLocalTax)
            {
                // Empty codes and rows with zero in C7 leave all flags unchanged.
                if (prefCode == "" || basisToProrateLocalTax == 0)
                {
                    return;
                }

                switch (prefCode)
                {
                    case "48":
                        existsCode48 = true;
                        break;
                    case "49":
                        existsCode49 = true;
                        break;
                    default:
                        existsCodeOtherThanTokyo = true;
                        break;
                }
            }

            public string GetCategory()
            {
                string returnValue;

                // Five outcomes: 48 alone, 48 with 49, 49 alone, other codes alone, or anything
                // else; for example 48 together with another code, or no flag at all when no row
                // qualified, falls to その他.
                if (existsCode48 && !existsCode49 && !existsCodeOtherThanTokyo)
                {
                    returnValue = "東京都特別区のみ";
                }
                else if (existsCode48 && existsCode49 && !existsCodeOtherThanTokyo)
                {
                    returnValue = "都内分割法人";
                }
                else if (!existsCode48 && existsCode49 && !existsCodeOtherThanTokyo)
                {
                    returnValue = "東京都外のみ";
                }
                else if (!existsCode48 && !existsCode49 && existsCodeOtherThanTokyo)
                {
                    returnValue = "東京都なし";
                }
                else
                {
                    returnValue = "その他";
                }

                return returnValue;
            }
        }

        /// <summary>
        /// Like TokyoCategory, but records codes 48 and 49 for every row regardless of C7 and takes
        /// no notice of other codes.
        /// </summary>
        private class TokyoCategory2
        {
            private bool existsCode48;
            private bool existsCode49;

            /// <summary>
            /// Any code other than 48 or 49, including an empty one, leaves both flags unchanged.
            /// </summary>
            public void SetCategory(string prefCode)
            {
                switch (prefCode)
                {
                    case "48":
                        existsCode48 = true;
                        break;
                    case "49":
                        existsCode49 = true;
                        break;
                }
            }

            public string GetCategory()
            {
                string returnValue;

                if (existsCode48 && !existsCode49)
                {
                    returnValue = "東京都特別区のみ";
                }
                else if (existsCode48 && existsCode49)
                {
                    returnValue = "都内分割法人";
                }
                else if (!existsCode48 && existsCode49)
                {
                    returnValue = "東京都外のみ";
                }
                else
                {
                    // Also reached when no row had 48 or 49, including when the table is empty.
                    returnValue = "東京都なし";
                }

                return returnValue;
            }
        }

        /// <summary>
        /// B ratio: takes a mode-dependent share of value, divides it by T_1_1_2 and rounds at the
        /// position from CKKISO_T_3_1_10; returns 0 when T_1_1_2 is 0, which also avoids dividing
        /// by zero.
        /// </summary>
        private decimal GetTaxStandardOfBasisToProrateB(DataManager dm, decimal value, int jjDigit)
        {
            decimal returnValue = 0M;

            decimal T_1_1_2 = dm["CKKISO_T_1_1_2"].C;

            // 都道府県に分割する法人（非該当）
            if (T_1_1_2 != 0)
            {
                // The stored digit count is negated before use as the rounding position; for
                // example a T_1_1_2 of 45 gives 2 digits and position -2.
                int T_3_1_10 = -1 * dm["CKKISO_T_3_1_10"].I;
                int T_3_1_2 = dm["CKYOTU_T_3_1_2"].I;

                // Mode 0 takes half of value, modes 3 and 4 three quarters, and every other mode
                // the whole value; for example value 1,000 in mode 3 gives 750 before the inner
                // RoundDown with jjDigit.
                if (T_3_1_2 == 0)
                {
                    returnValue = Utility.RoundDown(Utility.RoundDown(value / 2, jjDigit) / T_1_1_2, T_3_1_10);
                }
                else if (T_3_1_2 == 3 || T_3_1_2 == 4)
                {
                    returnValue = Utility.RoundDown(Utility.RoundDown(value * 3 / 4, jjDigit) / T_1_1_2, T_3_1_10);
                }
                else
                {
                    // Whole value, with no inner rounding step.
                    returnValue = Utility.RoundDown(value / T_1_1_2, T_3_1_10);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// C ratio over T_1_1_3, rounded at the position from CKKISO_T_3_1_11; mode 0 takes half,
        /// modes 3 and 4 take a quarter (complementing the three quarters the B side uses) or the
        /// whole value when T_1_1_2 is zero, and every other mode gives 0.
        /// </summary>
        private decimal GetTaxStandardOfBasisToProrateC(DataManager dm, decimal value, int jjDigit)
        {
            decimal returnValue = 0M;

            decimal T_1_1_3 = dm["CKKISO_T_1_1_3"].C;

            // 区域に分割する法人（非該当）
            if (T_1_1_3 != 0)
            {
                int T_3_1_11 = -1 * dm["CKKISO_T_3_1_11"].I;
                int T_3_1_2 = dm["CKYOTU_T_3_1_2"].I;

                if (T_3_1_2 == 0)
                {
                    returnValue = Utility.RoundDown(Utility.RoundDown(value / 2, jjDigit) / T_1_1_3, T_3_1_11);
                }
                else if (T_3_1_2 == 3 || T_3_1_2 == 4)
                {
                    if (dm["CKKISO_T_1_1_2"].C != 0)
                    {
                        // For example value 1,000 gives 250 before the inner RoundDown.
                        returnValue = Utility.RoundDown(Utility.RoundDown(value / 4, jjDigit) / T_1_1_3, T_3_1_11);
                    }
                    else
                    {
                        // With no B share, the C side takes the whole value.
                        returnValue = Utility.RoundDown(Utility.RoundDown(value, jjDigit) / T_1_1_3, T_3_1_11);
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Default inner rounding argument of 3, used by every ratio pair except the CKKISO_T_2_1_3
        /// pair.
        /// </summary>
        private decimal GetTaxStandardOfBasisToProrateB(DataManager dm, decimal value)
        {
            return GetTaxStandardOfBasisToProrateB(dm, value, 3);
        }

        private decimal GetTaxStandardOfBasisToProrateC(DataManager dm, decimal value)
        {
            return GetTaxStandardOfBasisToProrateC(dm, value, 3);
        }
    }
}
