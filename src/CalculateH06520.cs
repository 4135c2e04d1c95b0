/*
 * Computes the H06520 form from the detail table "H065201" and from items on other forms held in
 * the shared DataManager. A first pass over the rows derives each row's code columns and its
 * difference amount C22, and totals two row subsets. A second pass sets each row's C15 amount,
 * which depends on the first pass's total, and adds C15 into category and per-code buckets. The
 * method then fills the form's summary items in dependency order, splits item 1_1_8 across five
 * groups, and finishes with the 2_x columns that reuse the summary results.
 */
using System;
using System.Linq;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Registered through ICalculate; the form is identified by FormName, and every result is
    /// written into the DataManager passed to Calculate.
    /// </summary>
    public class CalculateH06520 : ICalculate
    {
        #region ICalculate implementation

        /// <summary>
        /// Constant key "H06520", returned unchanged on every call.
        /// </summary>
        public string FormName
        {
            get { return "H06520"; }
        }

        #endregion

        /// <summary>
        /// Reads and writes D in place and returns nothing. The two row loops must run in this
        /// order, because the second reads C16, C22, C218 and the H06520_T_5_1_1 total that only
        /// the first loop produces.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 計算
                string Table_Name = "H065201";

                // 預金利子等課税額　第一種
                decimal H06520_T_5_1_1ser_Total_1 = 0m;

                // 預金利子等課税額　第二種
                decimal H06520_T_5_1_1ser_Total_2 = 0m;

                // First pass: for each row it fills C5, C9, C16, C18, C118, C218 and C22, and
                // accumulates the two totals declared above.
                for (int i = 0; i < D.T.Tables[Table_Name].Rows.Count; i++)
                {
                    System.Data.DataRow DS = D.T.Tables[Table_Name].Rows[i];
                    // Each row's writes are bracketed by BeginEdit/EndEdit, so DataRow change
                    // events and validation are deferred until all of that row's columns have been
                    // set.
                    DS.BeginEdit();

                    // C5 and C9 are derived with Utility.GengoNo from the text of C105 and C109;
                    // C105/C109 are only read, never changed.
                    DS["C5"] = Fendevio.Lambda.Utility.GengoNo(DS["C105"].ToString());

                    DS["C9"] = Fendevio.Lambda.Utility.GengoNo(DS["C109"].ToString());

                    //預金等の種類(8.1)
                    switch (DS["C17"].ToString())
                    {
                        // C17 is compared as exact text, including its full-width spaces. Any
                        // other text, or an empty or DBNull value (ToString gives ""), yields C16
                        // = "0".
                        case "第　1　号":
                            DS["C16"] = "1";
                            break;
                        case "第　2　号":
                            DS["C16"] = "2";
                            break;
                        default:
                            DS["C16"] = "0";
                            break;
                    }
                    //種別(8.2)
                    //種別ｺｰﾄﾞ(8.3)
                    switch (DS["C19"].ToString())
                    {
                        // The eight recognised C19 texts map to C218 codes 1 to 8. C118 is "3"
                        // only for code 4 and "2" for the others, and C18 holds the trailing
                        // number, blank for code 4. Unrecognised text gives code 0, which none of
                        // the later per-code switches adds to any bucket.
                        case "第 2 項第 1 号":
                            DS["C218"] = 1;
                            DS["C118"] = "2";
                            DS["C18"] = "1";
                            break;
                        case "第 2 項第 2 号":
                            DS["C218"] = 2;
                            DS["C118"] = "2";
                            DS["C18"] = "2";
                            break;
                        case "第 2 項第 3 号":
                            DS["C218"] = 3;
                            DS["C118"] = "2";
                            DS["C18"] = "3";
                            break;
                        case "第 3 項":
                            DS["C218"] = 4;
                            DS["C118"] = "3";
                            DS["C18"] = "";
                            break;
                        case "旧第 2 項第 1 号":
                            DS["C218"] = 5;
                            DS["C118"] = "2";
                            DS["C18"] = "1";
                            break;
                        case "旧第 2 項第 2 号":
                            DS["C218"] = 6;
                            DS["C118"] = "2";
                            DS["C18"] = "2";
                            break;
                        case "旧第 2 項第 3 号":
                            DS["C218"] = 7;
                            DS["C118"] = "2";
                            DS["C18"] = "3";
                            break;
                        case "旧第 2 項第 4 号":
                            DS["C218"] = 8;
                            DS["C118"] = "2";
                            DS["C18"] = "4";
                            break;
                        default:
                            DS["C218"] = 0;
                            DS["C118"] = "";
                            DS["C18"] = "";
                            break;
                    }

                    // 差引課税対象額（利子の額）(ｶ-ﾄﾞ_8.6)
                    DS["C22"] = (decimal)DS["C13"] - (decimal)DS["C14"];

                    // The casts unbox, so C24 must hold a byte, and C13, C14 and C22 must hold
                    // decimals. A DBNull or a different numeric type throws InvalidCastException.
                    if ((byte)DS["C24"] == 1)
                    {
                        // The first total covers every row flagged C24 == 1, whatever its C16
                        // value; the second, below, covers every row with C16 == "2". One row can
                        // count in both.
                        H06520_T_5_1_1ser_Total_1 += (decimal)DS["C22"];
                    }

                    if (DS["C16"].ToString() == "2")
                    {
                        H06520_T_5_1_1ser_Total_2 += (decimal)DS["C22"];
                    }
                    DS.EndEdit();
                }

                //預金利子等課税額　第一種
                D["H06520_T_5_1_1"].C = H06520_T_5_1_1ser_Total_1;
                //預金利子等課税額　第二種
                D["H06520_T_5_1_2"].C = H06520_T_5_1_1ser_Total_2;

                // 請求対象額の合計
                decimal H06520_T_5_2_1ana_Commented1_Total = 0m;

                // 第二種（C20が1以外）の請求対象額計
                decimal secondKindOtherTotal = 0m;

                // 第二種（C20が1）の請求対象額計
                decimal secondKindAppliedTotal = 0m;
                // Set when at least one C16 == "2" row has C20 == 1; it later chooses 2 or 1 for
                // item 1_1_18.
                bool hasSecondKindApplied = false;

                // 区分毎の請求対象額計
                decimal sumA = 0m;
                // sumA to sumD split C15 by category. A is C16 "2" with C20 == 0, B is C16 "2"
                // with any other C20, C is C16 "1" or "0" while item H06520_T_4_1_1 is 0, and D is
                // the same rows otherwise.
                decimal sumB = 0m;
                decimal sumC = 0m;
                decimal sumD = 0m;

                // 区分・種別毎の請求対象額計
                decimal sumA1 = 0m;
                // The digit suffix is the row's C218 code, so sumB3 holds category B rows with
                // code 3. Only C and D have buckets 5 to 8.
                decimal sumB1 = 0m;
                decimal sumC1 = 0m;
                decimal sumD1 = 0m;
                decimal sumA2 = 0m;
                decimal sumB2 = 0m;
                decimal sumC2 = 0m;
                decimal sumD2 = 0m;
                decimal sumA3 = 0m;
                decimal sumB3 = 0m;
                decimal sumC3 = 0m;
                decimal sumD3 = 0m;
                decimal sumA4 = 0m;
                decimal sumB4 = 0m;
                decimal sumC4 = 0m;
                decimal sumD4 = 0m;
                decimal sumC5 = 0m;
                decimal sumD5 = 0m;
                decimal sumC6 = 0m;
                decimal sumD6 = 0m;
                decimal sumC7 = 0m;
                decimal sumD7 = 0m;
                decimal sumC8 = 0m;
                decimal sumD8 = 0m;

                // Second pass. It runs after items H06520_T_5_1_1/5_1_2 are stored, because C15 is
                // prorated against the finished first total.
                for (int i = 0; i < D.T.Tables[Table_Name].Rows.Count; i++)
                {
                    System.Data.DataRow DS = D.T.Tables[Table_Name].Rows[i];
                    DS.BeginEdit();

                    // 請求対象額(ｶ-ﾄﾞ_8.8)
                    if (Utility.DataFieldInputCheck(DS, "C15"))
                    {
                        // C15 is rewritten only when Utility.DataFieldInputCheck(DS, "C15")
                        // returns true. Otherwise the row keeps its existing C15, and that value
                        // is still added to every total below.
                        if ((byte)DS["C24"] == 1)
                        {
                            // If the first total is above 0 and at most 6000000000, each flagged
                            // row keeps its full C22. Otherwise the flagged rows share 6000000000
                            // in proportion to C22.
                            if (0 < D["H06520_T_5_1_1"].C &&
                                D["H06520_T_5_1_1"].C <= 6000000000)
                            {
                                DS["C15"] = DS["C22"];
                            }else{
                                // Example: total 8,000,000,000 and C22 2,000,000,000 give
                                // 6000000000 × 2,000,000,000 / 8,000,000,000 = 1,500,000,000. A
                                // total of exactly 0 gives 0 and avoids dividing by zero. A
                                // negative total also takes the proration path.
                                DS["C15"] = D["H06520_T_5_1_1"].C == 0
                                    ? 0m
                                    : Utility.RoundDown((6000000000) * (decimal)DS["C22"] /
                                        D["H06520_T_5_1_1"].C, 0);
                            }
                        }
                        else
                        {
                            // Rows not flagged C24 == 1 always copy C22 into C15, whatever the
                            // total.
                            DS["C15"] = DS["C22"];
                        }
                    }
                    DS.EndEdit();

                    // Added after EndEdit for every row, including rows whose C15 was not
                    // recomputed.
                    H06520_T_5_2_1ana_Commented1_Total += (decimal)DS["C15"];

                    // This split tests C20 == 1, while the sumA/sumB split below tests C20 == 0. A
                    // C20 value other than 0 or 1 therefore counts in secondKindOtherTotal but in
                    // sumB.
                    if (DS["C16"].ToString() == "2")
                    {
                        if ((byte)DS["C20"] == 1)
                        {
                            secondKindAppliedTotal += (decimal)DS["C15"];
                            hasSecondKindApplied = true;
                        }
                        else
                        {
                            secondKindOtherTotal += (decimal)DS["C15"];
                        }
                    }

                    // C16 values other than "2", "1" and "0" add to no category bucket. Cases "1"
                    // and "0" share C/D, chosen by the form-level item H06520_T_4_1_1 rather than
                    // by the row.
                    switch (DS["C16"].ToString())
                    {
                        case "2":
                            if ((byte)DS["C20"] == 0)
                            {
                                sumA += (decimal)DS["C15"];
                            }
                            else
                            {
                                sumB += (decimal)DS["C15"];
                            }
                            break;
                        case "1":
                        case "0":
                            if (D["H06520_T_4_1_1"].I == 0)
                            {
                                sumC += (decimal)DS["C15"];
                            }
                            else
                            {
                                sumD += (decimal)DS["C15"];
                            }
                            break;
                    }

                    // 種別毎の請求対象額計
                    switch (DS["C16"].ToString())
                    {
                        // Per-code buckets. Category "2" rows use codes 1 to 4, "1" rows use 1 to
                        // 8, and "0" rows use only 5 to 8. Any other code is skipped without
                        // error, but the row still counts in the category sums above.
                        case "2":
                            if ((byte)DS["C20"] == 0)
                            {
                                switch ((int)DS["C218"])
                                {
                                    case 1:
                                        sumA1 += (decimal)DS["C15"];
                                        break;
                                    case 2:
                                        sumA2 += (decimal)DS["C15"];
                                        break;
                                    case 3:
                                        sumA3 += (decimal)DS["C15"];
                                        break;
                                    case 4:
                                        sumA4 += (decimal)DS["C15"];
                                        break;
                                }
                            }
                            else
                            {
                                switch ((int)DS["C218"])
                                {
                                    case 1:
                                        sumB1 += (decimal)DS["C15"];
                                        break;
                                    case 2:
                                        sumB2 += (decimal)DS["C15"];
                                        break;
                                    case 3:
                                        sumB3 += (decimal)DS["C15"];
                                        break;
                                    case 4:
                                        sumB4 += (decimal)DS["C15"];
                                        break;
                                }
                            }
                            break;
                        // The C-versus-D choice here must match the one above; both read
                        // H06520_T_4_1_1.I.
                        case "1":
                            if (D["H06520_T_4_1_1"].I == 0)
                            {
                                switch ((int)DS["C218"])
                                {
                                    case 1:
                                        sumC1 += (decimal)DS["C15"];
                                        break;
                                    case 2:
                                        sumC2 += (decimal)DS["C15"];
                                        break;
                                    case 3:
                                        sumC3 += (decimal)DS["C15"];
                                        break;
                                    case 4:
                                        sumC4 += (decimal)DS["C15"];
                                        break;
                                    case 5:
                                        sumC5 += (decimal)DS["C15"];
                                        break;
                                    case 6:
                                        sumC6 += (decimal)DS["C15"];
                                        break;
                                    case 7:
                                        sumC7 += (decimal)DS["C15"];
                                        break;
                                    case 8:
                                        sumC8 += (decimal)DS["C15"];
                                        break;
                                }
                            }
                            else
                            {
                                switch ((int)DS["C218"])
                                {
                                    case 1:
                                        sumD1 += (decimal)DS["C15"];
                                        break;
                                    case 2:
                                        sumD2 += (decimal)DS["C15"];
                                        break;
                                    case 3:
                                        sumD3 += (decimal)DS["C15"];
                                        break;
                                    case 4:
                                        sumD4 += (decimal)DS["C15"];
                                        break;
                                    case 5:
                                        sumD5 += (decimal)DS["C15"];
                                        break;
                                    case 6:
                                        sumD6 += (decimal)DS["C15"];
                                        break;
                                    case 7:
                                        sumD7 += (decimal)DS["C15"];
                                        break;
                                    case 8:
                                        sumD8 += (decimal)DS["C15"];
                                        break;
                                }
                            }
                            break;
                        case "0":
                            if (D["H06520_T_4_1_1"].I == 0)
                            {
                                switch ((int)DS["C218"])
                                {
                                    case 5:
                                        sumC5 += (decimal)DS["C15"];
                                        break;
                                    case 6:
                                        sumC6 += (decimal)DS["C15"];
                                        break;
                                    case 7:
                                        sumC7 += (decimal)DS["C15"];
                                        break;
                                    case 8:
                                        sumC8 += (decimal)DS["C15"];
                                        break;
                                }
                            }
                            else
                            {
                                switch ((int)DS["C218"])
                                {
                                    case 5:
                                        sumD5 += (decimal)DS["C15"];
                                        break;
                                    case 6:
                                        sumD6 += (decimal)DS["C15"];
                                        break;
                                    case 7:
                                        sumD7 += (decimal)DS["C15"];
                                        break;
                                    case 8:
                                        sumD8 += (decimal)DS["C15"];
                                        break;
                                }
                            }
                            break;
                    }
                }

                // 種別毎の加重合計
                decimal weighted1 = Utility.RoundDown(sumA1 * 0.01m, 0) +
                                    Utility.RoundDown(sumB1 * 0.02m, 0) +
                                    Utility.RoundDown(sumC1 * 0.07m, 0) +
                                    Utility.RoundDown(sumD1 * 0.1m, 0);

                // weighted1 (above) to weighted4 each apply 0.01, 0.02, 0.07 and 0.1 to the A, B,
                // C and D buckets of that code. Each product goes through Utility.RoundDown
                // separately, before the four are added.
                decimal weighted2 = Utility.RoundDown(sumA2 * 0.01m, 0) +
                                    Utility.RoundDown(sumB2 * 0.02m, 0) +
                                    Utility.RoundDown(sumC2 * 0.07m, 0) +
                                    Utility.RoundDown(sumD2 * 0.1m, 0);

                decimal weighted3 = Utility.RoundDown(sumA3 * 0.01m, 0) +
                                    Utility.RoundDown(sumB3 * 0.02m, 0) +
                                    Utility.RoundDown(sumC3 * 0.07m, 0) +
                                    Utility.RoundDown(sumD3 * 0.1m, 0);

                decimal weighted4 = Utility.RoundDown(sumA4 * 0.01m, 0) +
                                    Utility.RoundDown(sumB4 * 0.02m, 0) +
                                    Utility.RoundDown(sumC4 * 0.07m, 0) +
                                    Utility.RoundDown(sumD4 * 0.1m, 0);

                // 旧規定分
                decimal weighted5 =
                    Utility.RoundDown(sumC5 * 0.07m, 0) +
                    Utility.RoundDown(sumD5 * 0.1m, 0);
                // Codes 5 to 8 have only C and D terms, since A and B rows never reach those
                // codes.
                decimal weighted6 =
                    Utility.RoundDown(sumC6 * 0.07m, 0) +
                    Utility.RoundDown(sumD6 * 0.1m, 0);
                decimal weighted7 =
                    Utility.RoundDown(sumC7 * 0.07m, 0) +
                    Utility.RoundDown(sumD7 * 0.1m, 0);
                decimal weighted8 =
                    Utility.RoundDown(sumC8 * 0.07m, 0) +
                    Utility.RoundDown(sumD8 * 0.1m, 0);

                // i = 0..3 writes items 2_1_1, 2_1_5, 2_1_9 and 2_1_13 from the text of 2_1_101,
                // 2_1_105, 2_1_109 and 2_1_113, because each target is 1 + 4i and each source is
                // 101 + 4i.
                for (int i = 0; i <= 3; i++)
                {
                    D[string.Format("H06520_T_2_1_{0}", 1 + 4 * i)].I =
                        Utility.GengoNo(D[string.Format("H06520_T_2_1_{0}", 101 + 4 * i)].S);
                }

                // 請求対象額計合計
                D["H06520_T_1_1_1"].C = H06520_T_5_2_1ana_Commented1_Total;
                // When the C15 total (1_1_1) is zero, 1_1_15 and 1_1_16 are both forced to 0.
                // Otherwise 1_1_15 is the second-kind C22 total, and 1_1_16 is 1_1_1 less 1_1_15,
                // passed through NegativeToZero.
                D["H06520_T_1_1_15"].C = D["H06520_T_1_1_1"].C != 0
                                             ? D["H06520_T_5_1_2"].C : 0;
                D["H06520_T_1_1_16"].C = D["H06520_T_1_1_1"].C != 0
                    ? Utility.NegativeToZero(D["H06520_T_1_1_1"].C - D["H06520_T_1_1_15"].C) : 0;
                // 1_1_2 takes 1_1_16 only when item H06520_T_4_1_1 is exactly 1; any other value
                // gives 0.
                D["H06520_T_1_1_2"].C = D["H06520_T_4_1_1"].I == 1
                                            ? D["H06520_T_1_1_16"].C : 0;

                // 1_1_18 is 2 when some second-kind row has C20 == 1 and 1 otherwise, and 1_1_17
                // copies that choice.
                D["H06520_T_1_1_18"].I = hasSecondKindApplied ? 2 : 1;
                D["H06520_T_1_1_17"].I = (D["H06520_T_1_1_18"].I == 2) ? 2 : 1;

                // Each second-kind subtotal gets its own factor, 0.01 for C20 ≠ 1 and 0.02 for C20
                // == 1, matching the A/B factors used in the weighted sums.
                D["H06520_T_1_1_19"].C = Utility.RoundDown(secondKindOtherTotal * 0.01m, 0);
                D["H06520_T_1_1_20"].C = Utility.RoundDown(secondKindAppliedTotal * 0.02m, 0);

                // Example: 1_1_16 = 1,000,000 and 1_1_2 = 0 give a middle term of 1,000,000 × 0.07
                // = 70,000 and a last term of 0. Item 1_1_3 is then 1_1_19 + 1_1_20 + 70,000.
                D["H06520_T_1_1_3"].C = D["H06520_T_1_1_19"].C + D["H06520_T_1_1_20"].C +
                    Utility.NegativeToZero(Utility.RoundDown((D["H06520_T_1_1_16"].C - D["H06520_T_1_1_2"].C) * 0.07m, 0)) +
                    Utility.RoundDown(D["H06520_T_1_1_2"].C * 0.1m, 0);

                // 区分毎の加重合計
                decimal weightedTotal =
                    Utility.RoundDown(sumA * 0.01m, 0) +
                    Utility.RoundDown(sumB * 0.02m, 0) +
                    Utility.RoundDown(sumC * 0.07m, 0) +
                    Utility.RoundDown(sumD * 0.1m, 0);

                // Item 2_2_3 is recomputed further down, so this test adds items 2_2_1 and
                // 2_2_2 directly to see the current values.
                if (D["H06520_T_1_1_1"].C != 0 || D["H06520_T_2_2_1"].C + D["H06520_T_2_2_2"].C != 0)
                {
                    // Item H01010_T_1_1_2 comes from another form, so that form's calculation has
                    // to run before this one for the copy to be current.
                    D["H06520_T_1_1_4"].C = D["H01010_T_1_1_2"].C;
                }
                else
                {
                    D["H06520_T_1_1_4"].C = 0;
                }

                // Example: 1_1_4 = 500,000 gives 500,000 × 0.2 = 100,000. Item H06090_T_1_1_16 is
                // subtracted from that, and NegativeToZero is applied.
                D["H06520_T_1_1_5"].C =
                    Utility.NegativeToZero(Utility.RoundDown(D["H06520_T_1_1_4"].C * 0.2m, 0) - D["H06090_T_1_1_16"].C);

                // Whenever item K01000_T_1_1_1 is not 0, items 1_1_6, 1_1_11, 2_4_2, 2_4_3, 2_4_4
                // and 2_4_5 are all forced to 0.
                D["H06520_T_1_1_6"].C = D["K01000_T_1_1_1"].I == 0 ? Math.Min(D["H06520_T_1_1_3"].C, D["H06520_T_1_1_5"].C) : 0;
                D["H06520_T_1_1_7"].C = D["H06580_T_2_2_22"].C;
                D["H06520_T_1_1_8"].C = Utility.NegativeToZero(D["H06520_T_1_1_6"].C - D["H06520_T_1_1_7"].C);

                // Codes 5 to 8 are pooled into one group, so the distribution below works on five
                // groups: pooled 5–8, then 1, 2, 3 and 4.
                decimal weightedOld = weighted5 + weighted6 + weighted7 + weighted8;

                // The distribution runs when at least two of the five groups are nonzero. Each
                // share is 1_1_8 times the group's weight divided by weightedTotal, which is built
                // from sumA to sumD rather than from weighted1 to weighted8.
                if (
                    (weighted1 != 0 ? 1 : 0) +
                    (weighted2 != 0 ? 1 : 0) +
                    (weighted3 != 0 ? 1 : 0) +
                    (weighted4 != 0 ? 1 : 0) +
                    (weightedOld != 0 ? 1 : 0) >= 2)
                {
                    // Example: 1_1_8 = 1,000, weightedOld = 30, weighted1 = 70 and weightedTotal =
                    // 100 give aaa_1 = 300, aaa_2 = 700 and a remainder of 0.
                    decimal aaa_1 = Utility.RoundDown(D["H06520_T_1_1_8"].C * weightedOld / weightedTotal, 0);
                    decimal aaa_2 = Utility.RoundDown(D["H06520_T_1_1_8"].C * weighted1 / weightedTotal, 0);
                    decimal aaa_3 = Utility.RoundDown(D["H06520_T_1_1_8"].C * weighted2 / weightedTotal, 0);
                    decimal aaa_4 = Utility.RoundDown(D["H06520_T_1_1_8"].C * weighted3 / weightedTotal, 0);
                    decimal aaa_5 = Utility.RoundDown(D["H06520_T_1_1_8"].C * weighted4 / weightedTotal, 0);
                    // Whatever 1_1_8 has left after the five shares is added to the first nonzero
                    // share among aaa_1 to aaa_4, and to no other. aaa_5 never receives it.
                    decimal remainder = D["H06520_T_1_1_8"].C - (aaa_1 + aaa_2 + aaa_3 + aaa_4 + aaa_5);

                    D["H06520_T_6_1_1"].C = aaa_1 != 0 ? aaa_1 + remainder : 0;

                    D["H06520_T_6_1_2"].C = aaa_1 == 0 && aaa_2 != 0 ? aaa_2 + remainder : aaa_2;

                    D["H06520_T_6_1_3"].C = (aaa_1 + aaa_2 == 0) && (aaa_3) != 0 ?
                                                aaa_3 + remainder : aaa_3;

                    D["H06520_T_6_1_4"].C = (aaa_1 + aaa_2 + aaa_3 == 0) && (aaa_4) != 0 ?
                                                aaa_4 + remainder : aaa_4;

                    D["H06520_T_6_1_5"].C = aaa_5;

                }
                else
                {
                    // With at most one nonzero group, that group takes all of 1_1_8. When every
                    // group is zero, all five items are 0.
                    D["H06520_T_6_1_1"].C = weightedOld != 0 ? D["H06520_T_1_1_8"].C : 0;
                    D["H06520_T_6_1_2"].C = weighted1 != 0 ? D["H06520_T_1_1_8"].C : 0;
                    D["H06520_T_6_1_3"].C = weighted2 != 0 ? D["H06520_T_1_1_8"].C : 0;
                    D["H06520_T_6_1_4"].C = weighted3 != 0 ? D["H06520_T_1_1_8"].C : 0;
                    D["H06520_T_6_1_5"].C = weighted4 != 0 ? D["H06520_T_1_1_8"].C : 0;
                }

                // Items 2_2_1 and 2_2_2 are only read here; 2_2_3, and from it 1_1_10, is their
                // sum.
                D["H06520_T_2_2_3"].C = D["H06520_T_2_2_1"].C + D["H06520_T_2_2_2"].C;
                D["H06520_T_1_1_10"].C = D["H06520_T_2_2_3"].C;
                // 1_1_9 is 1_1_5 less 1_1_6 and less item H06090_T_1_1_18, passed through
                // NegativeToZero. It is computed only when 1_1_10 is nonzero and is 0 otherwise.
                D["H06520_T_1_1_9"].C = D["H06520_T_1_1_10"].C != 0
                    ? Utility.NegativeToZero(D["H06520_T_1_1_5"].C - D["H06520_T_1_1_6"].C - D["H06090_T_1_1_18"].C) : 0;
                D["H06520_T_1_1_11"].C = D["K01000_T_1_1_1"].I == 0 ? Math.Min(D["H06520_T_1_1_9"].C, D["H06520_T_1_1_10"].C) : 0;
                D["H06520_T_1_1_12"].C = D["H06580_T_2_2_21"].C;
                D["H06520_T_1_1_13"].C = Utility.NegativeToZero(D["H06520_T_1_1_11"].C - D["H06520_T_1_1_12"].C);
                // 1_1_14 adds the two results, 1_1_8 from the first part and 1_1_13 from the
                // second.
                D["H06520_T_1_1_14"].C = D["H06520_T_1_1_8"].C + D["H06520_T_1_1_13"].C;

                // 1_1_11 is applied to 2_2_1 first and then to 2_2_2. Example: 1_1_11 = 100, 2_2_1
                // = 60 and 2_2_2 = 70 give 2_3_1 = 60, 2_3_2 = 40 and 2_4_2 = 30.
                D["H06520_T_2_3_1"].C = Math.Min(D["H06520_T_1_1_11"].C, D["H06520_T_2_2_1"].C);
                D["H06520_T_2_3_2"].C = Math.Min(D["H06520_T_2_2_2"].C, D["H06520_T_1_1_11"].C - D["H06520_T_2_3_1"].C);
                D["H06520_T_2_4_2"].C = D["K01000_T_1_1_1"].I == 0 ? D["H06520_T_2_2_2"].C - D["H06520_T_2_3_2"].C : 0;

                D["H06520_T_2_3_3"].C = D["H06520_T_2_3_1"].C + D["H06520_T_2_3_2"].C;

                // Item 2_4_1 is not set by this method, so its existing value is added here.
                D["H06520_T_2_4_3"].C = D["K01000_T_1_1_1"].I == 0 ? D["H06520_T_2_4_1"].C + D["H06520_T_2_4_2"].C : 0;

                // Column 4 mirrors the summary: 2_2_4 = 1_1_3, 2_3_4 = 1_1_6 and 2_4_4 = 1_1_7.
                // Item 2_4_5 is 2_2_4 less 2_3_4, and 2_4_6 adds 2_4_3, 2_4_4 and 2_4_5.
                D["H06520_T_2_2_4"].C = D["H06520_T_1_1_3"].C;
                D["H06520_T_2_3_4"].C = D["H06520_T_1_1_6"].C;
                D["H06520_T_2_4_4"].C = D["K01000_T_1_1_1"].I == 0 ? D["H06520_T_1_1_7"].C : 0;
                D["H06520_T_2_4_5"].C = D["K01000_T_1_1_1"].I == 0 ?
                    D["H06520_T_2_2_4"].C - D["H06520_T_2_3_4"].C : 0;
                D["H06520_T_2_4_6"].C = D["H06520_T_2_4_3"].C + D["H06520_T_2_4_4"].C + D["H06520_T_2_4_5"].C;
            }
            catch (Exception ex)
            {
                // Any failure ends the calculation and passes to the caller. Rows and items
                // written before the failure keep their new values.
                throw ex;
            }
        }
    }
}
