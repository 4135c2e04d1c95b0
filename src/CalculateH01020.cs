/*
 * Fills in the corporate tax form H01020 in one pass over the shared DataManager `D`, where every
 * field is reached by its string key. The method first sets which fields are editable, based on
 * the menu state, the filing-type code and whether a bank account is given. It then computes the
 * amounts top to bottom, with later steps reading values that earlier steps have just written, so
 * reordering the steps changes the totals. Many inputs come from other forms' keys (H04000,
 * H06010, H06020, H07010–H07030, K01000, HKANPU, HSINS1, HSINS2). It ends by turning refund-bank
 * text choices into numeric codes and setting a yes/no marker from the HTEKIY1 table.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 決算書_個別計算19 (H01020) 法人税
    /// </summary>
    public class CalculateH01020 : ICalculate
    {
        #region プロパティ

        /// <summary>
        /// Every field that Calculate writes uses a key starting with this prefix.
        /// </summary>
        public string FormName
        {
            get
            {
                return "H01020";
            }
        }

        #endregion

        #region 公開メソッド

        /// <summary>
        /// 計算
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {

            try
            {

                // Looks up the H06020 entry in the MainMenu table. When it exists and is VISIBLE,
                // fields 3_1_3 and 7_1_3 become editable. Otherwise both are locked. Either way,
                // both are overwritten further down with H06020 values.
                DataRow[] dr = D.T.Tables["MainMenu"].Select("ID = 'H06020' AND KUBUN = 'HOJIN'");
                if (dr.Length > 0 && (bool)dr[0]["VISIBLE"])
                {
                    if (D["H01020_T_3_1_3"].A == FieldAttribute.PROTECT)
                        D["H01020_T_3_1_3"].A = FieldAttribute.UNPROT;

                    if (D["H01020_T_7_1_3"].A == FieldAttribute.PROTECT)
                        D["H01020_T_7_1_3"].A = FieldAttribute.UNPROT;
                }
                else
                {
                    // Also covers a missing menu row, because dr.Length is checked before dr[0] is
                    // read.
                    D["H01020_T_3_1_3"].A = FieldAttribute.PROTECT;
                    D["H01020_T_7_1_3"].A = FieldAttribute.PROTECT;
                }

                //２　所得税額の控除額(32)の入力欄(１)・(２)
                if (!MenuUtility.IsFormSelected(D, "HKANPU", "HOJIN")
                    && !MenuUtility.IsFormSelected(D, "HSINS1", "HOJIN")
                    && !MenuUtility.IsFormSelected(D, "HSINS2", "HOJIN")
                    || D["X_SHINKOKUKBNkubunCD"].I == 3)
                {//還付になる申告書が非表示
                    // Because && binds tighter than ||, the field is locked when none of HKANPU,
                    // HSINS1 or HSINS2 is selected, or whenever the filing code is 3. Its amount
                    // is still replaced below by the sum taken from those three forms.
                    D["H01020_T_1_2_2"].A = FieldAttribute.PROTECT;
                }
                else
                {
                    //入力できるように設定する
                    if (D["H01020_T_1_2_2"].A == FieldAttribute.PROTECT)
                        D["H01020_T_1_2_2"].A = FieldAttribute.UNPROT;
                }
                //７　欠損金の繰戻しによる還付
                //３　所得金額又は欠損金額⑨ × ４．４％
                if (D["X_SHINKOKUKBNkubunCD"].I == 3)
                {
                    // With code 3 this refund line is locked. Later it is set to 0 for every code
                    // other than 1.
                    D["H01020_T_7_2_1"].A = FieldAttribute.PROTECT;
                }
                else
                {
                    //入力できるように設定する
                    if (D["H01020_T_7_2_1"].A == FieldAttribute.PROTECT)
                        D["H01020_T_7_2_1"].A = FieldAttribute.UNPROT;
                }
                // Switches between two mutually exclusive groups of refund-account fields. A zero
                // in 3_2_6 locks 7, 8, 9, 10, 14 and 16 and leaves 11–13 as NOINPUT. Any other
                // value does the reverse.
                if (D["H01020_T_3_2_6"].C == 0)
                {
                    D["H01020_T_3_2_7"].A = FieldAttribute.PROTECT;
                    D["H01020_T_3_2_14"].A = FieldAttribute.PROTECT;
                    D["H01020_T_3_2_8"].A = FieldAttribute.PROTECT;
                    D["H01020_T_3_2_16"].A = FieldAttribute.PROTECT;
                    D["H01020_T_3_2_9"].A = FieldAttribute.PROTECT;
                    D["H01020_T_3_2_10"].A = FieldAttribute.PROTECT;
                    D["H01020_T_3_2_11"].A = FieldAttribute.NOINPUT;
                    D["H01020_T_3_2_12"].A = FieldAttribute.NOINPUT;
                    D["H01020_T_3_2_13"].A = FieldAttribute.NOINPUT;
                }
                else
                {
                    D["H01020_T_3_2_7"].A = FieldAttribute.NOINPUT;
                    D["H01020_T_3_2_14"].A = FieldAttribute.NOINPUT;
                    D["H01020_T_3_2_8"].A = FieldAttribute.NOINPUT;
                    D["H01020_T_3_2_16"].A = FieldAttribute.NOINPUT;
                    D["H01020_T_3_2_9"].A = FieldAttribute.NOINPUT;
                    D["H01020_T_3_2_10"].A = FieldAttribute.NOINPUT;
                    D["H01020_T_3_2_11"].A = FieldAttribute.PROTECT;
                    D["H01020_T_3_2_12"].A = FieldAttribute.PROTECT;
                    D["H01020_T_3_2_13"].A = FieldAttribute.PROTECT;
                }

                //１　法人税額の計算
                D["H01020_T_1_1_1"].C = D["H04000_T_13_1_1"].C;     // 課税所得金額（別表４　所得４５）
                //（１）軽減税率適用法人の場合
                if (D["K01000_T_1_1_19"].C == 2 && D["K01000_T_1_1_22"].C == 1)
                {
                    // For a reduced-rate company (K01000 values 2 and 1), the period months fill
                    // the three reduced-rate rows. Otherwise they go only into the fourth row.
                    D["H01020_T_6_1_1"].C = D["K01000_T_3_1_1"].C;      // 期間
                    D["H01020_T_6_1_2"].C = D["K01000_T_3_1_1"].C;
                    D["H01020_T_6_1_3"].C = D["K01000_T_3_1_1"].C;
                    D["H01020_T_6_1_4"].C = 0;                          // ０円
                }
                else
                {
                    D["H01020_T_6_1_1"].C = 0;
                    D["H01020_T_6_1_2"].C = 0;
                    D["H01020_T_6_1_3"].C = 0;
                    D["H01020_T_6_1_4"].C = D["K01000_T_3_1_1"].C;
                }
                // The rate is 19.0 when the start date is in era code 5, or in era code 4 after
                // year 31 month 3. Otherwise it is 15.0. The comparison uses integer era, year and
                // month fields.
                if (D["X_JIGYONENDOFROMera"].I == 5 ||
                    D["X_JIGYONENDOFROMera"].I == 4 && D["X_JIGYONENDOFROMyy"].I > 31 ||
                    D["X_JIGYONENDOFROMera"].I == 4 && D["X_JIGYONENDOFROMyy"].I == 31 && D["X_JIGYONENDOFROMmm"].I >= 4)
                {
                    D["H01020_T_6_3_1"].S = "19.0";         // 税率（％）
                    D["H01020_T_6_3_4"].S = "19.0";
                }
                else
                {
                    D["H01020_T_6_3_1"].S = "15.0";
                    D["H01020_T_6_3_4"].S = "15.0";
                }
                // These rates are fixed whatever the date. All rates are written as text through S
                // and read back as decimals through C in the tax lines below.
                D["H01020_T_6_3_2"].S = "19.0";
                D["H01020_T_6_3_3"].S = "22.0";
                D["H01020_T_6_3_5"].S = "19.0";
                if (D["K01000_T_1_1_19"].C == 2 && D["K01000_T_1_1_22"].C == 1)
                {                                       //  （１）軽減税率適用法人の場合
                    //（２）
                    // [800万円 × 月数／１２] （①と左の金額とのいずれか少ない金額）を１，０００円未満切捨て
                    decimal decTmp = Utility.RoundDown((8000000 * D["K01000_T_3_1_1"].C / 12), 0);
                    // The 8,000,000 cap is prorated by months, then limited to the taxable income.
                    // For example, 12 months gives 8,000,000, and an income of 5,000,000 lowers it
                    // to 5,000,000.
                    decTmp = Math.Min(D["H01020_T_1_1_1"].C, decTmp);

                    if (D["H01020_T_1_1_1"].C > decTmp)
                    {
                        // This applies only when the income is above the cap. The cap is raised to
                        // the next thousand when the income's remainder below 1,000 is smaller
                        // than the cap's; otherwise it is cut to the thousand. With 12 months the
                        // cap's remainder is 0, so it is never raised.
                        if (D["H01020_T_1_1_1"].C % 1000 < decTmp % 1000)
                        {
                            decTmp = Utility.RoundUp(decTmp, 3);
                        }
                        else
                        {
                            decTmp = Utility.RoundDown(decTmp, 3);
                        }
                    }
                    else
                    {
                        decTmp = Utility.RoundDown(decTmp, 3);
                    }
                    // A negative income makes Math.Min return a negative value, which is clamped
                    // to 0 here.
                    D["H01020_T_6_2_1"].C = Utility.NegativeToZero(decTmp);      // （イ）
                    // [10億円 × （事業年度の月数／１２)] （①と左の金額とのいずれか少ない金額）を１，０００円未満切捨て
                    decimal N = Utility.RoundDown((1000000000 * D["K01000_T_3_1_1"].C / 12), 3);
                    // N is the 1,000,000,000 threshold prorated by months. Band ロ is the income
                    // above イ up to N. When the income is zero or negative and N is not below it,
                    // ロ is 0. For example, with 12 months and an income of 10,000,000, ロ is
                    // 10,000,000 − 8,000,000 = 2,000,000.
                    if (N >= D["H01020_T_1_1_1"].C && D["H01020_T_1_1_1"].C > 0)
                    {
                        D["H01020_T_6_2_2"].C = Utility.RoundDown(D["H01020_T_1_1_1"].C - D["H01020_T_6_2_1"].C, 3);         // （ロ)
                    }
                    else if (N < D["H01020_T_1_1_1"].C)
                    {
                        D["H01020_T_6_2_2"].C = N - D["H01020_T_6_2_1"].C;         // （ロ)
                    }
                    else
                    {
                        D["H01020_T_6_2_2"].C = 0;         // （ロ)
                    }
                    // Band ハ is only the part of the income above N. If the income does not reach
                    // N, ハ is 0.
                    if (N <= D["H01020_T_1_1_1"].C)
                    {
                        D["H01020_T_6_2_3"].C = Utility.RoundDown(D["H01020_T_1_1_1"].C - N, 3);           // （ハ)
                    }
                    else
                    {
                        D["H01020_T_6_2_3"].C = 0;           // （ハ)
                    }
                    // The non-reduced rows ホ and ヘ are forced to 0 in this branch, so only one set
                    // of bands carries amounts.
                    D["H01020_T_6_2_5"].C = 0;                                              // （ホ）（ヘ）は0円を入力する
                    D["H01020_T_6_2_6"].C = 0;
                }
                else
                {
                    D["H01020_T_6_2_1"].C = 0;
                    D["H01020_T_6_2_2"].C = 0;
                    D["H01020_T_6_2_3"].C = 0;
                    decimal decTmp = Utility.RoundDown((8000000 * D["K01000_T_3_1_1"].C / 12), 0);
                    // The same prorated cap and rounding as the reduced-rate branch, but the
                    // result goes into row ホ.
                    decimal sel = Math.Min(D["H01020_T_1_1_1"].C, decTmp);
                    if (D["H01020_T_1_1_1"].C > decTmp)
                    {
                        if (D["H01020_T_1_1_1"].C % 1000 < decTmp % 1000)
                        {
                            sel = Utility.RoundUp(sel, 3);
                        }
                        else
                        {
                            sel = Utility.RoundDown(sel, 3);
                        }
                    }
                    else
                    {
                        sel = Utility.RoundDown(sel, 3);
                    }
                    D["H01020_T_6_2_5"].C = Utility.NegativeToZero(sel);
                    // ヘ is the income left after ホ, cut to thousands and never negative.
                    D["H01020_T_6_2_6"].C = Utility.NegativeToZero(Utility.RoundDown(D["H01020_T_1_1_1"].C - D["H01020_T_6_2_5"].C, 3));
                }
                // Band subtotals for the two schedules. One of them is always 0 because of the
                // branch above.
                D["H01020_T_6_2_4"].C = D["H01020_T_6_2_1"].C + D["H01020_T_6_2_2"].C + D["H01020_T_6_2_3"].C;
                D["H01020_T_6_2_7"].C = D["H01020_T_6_2_5"].C + D["H01020_T_6_2_6"].C;


                // Each band amount times its rate, truncated. Continuing the example at 15.0% and
                // 19.0%: 8,000,000 gives 1,200,000 and 2,000,000 gives 380,000.
                D["H01020_T_6_4_1"].C = Utility.RoundDown((D["H01020_T_6_2_1"].C * D["H01020_T_6_3_1"].C / 100), 0);
                D["H01020_T_6_4_2"].C = Utility.RoundDown((D["H01020_T_6_2_2"].C * D["H01020_T_6_3_2"].C / 100), 0);
                D["H01020_T_6_4_3"].C = Utility.RoundDown((D["H01020_T_6_2_3"].C * D["H01020_T_6_3_3"].C / 100), 0);
                D["H01020_T_6_4_4"].C = D["H01020_T_6_4_1"].C + D["H01020_T_6_4_2"].C + D["H01020_T_6_4_3"].C;
                D["H01020_T_6_4_5"].C = Utility.RoundDown((D["H01020_T_6_2_5"].C * D["H01020_T_6_3_4"].C / 100), 0);
                D["H01020_T_6_4_6"].C = Utility.RoundDown((D["H01020_T_6_2_6"].C * D["H01020_T_6_3_5"].C / 100), 0);
                D["H01020_T_6_4_7"].C = D["H01020_T_6_4_5"].C + D["H01020_T_6_4_6"].C;

                // Total corporate tax is the sum of both schedules' taxes. In the example it is
                // 1,580,000, and with 1_1_8 fixed at 0 that amount carries into 1_1_9.
                D["H01020_T_1_1_7"].C = D["H01020_T_6_4_4"].C + D["H01020_T_6_4_7"].C;
                D["H01020_T_1_1_8"].C = 0;      // ０円入力
                D["H01020_T_1_1_9"].C = Utility.NegativeToZero(D["H01020_T_1_1_7"].C - D["H01020_T_1_1_8"].C);
                // These lines rewrite the SS text of stored amounts, truncated to the digit counts
                // given. The C values used in the sums that follow are not changed here.
                D["H01020_T_1_1_11"].SS = Convert.ToString(Utility.RoundDown(D["H01020_T_1_1_11"].C, 3));
                D["H01020_T_2_1_1"].SS = Convert.ToString(Utility.RoundDown(D["H01020_T_2_1_1"].C, 1));
                D["H01020_T_2_1_2"].SS = Convert.ToString(Utility.RoundDown(D["H01020_T_2_1_2"].C, 1));
                D["H01020_T_2_2_1"].SS = Convert.ToString(Utility.RoundDown(D["H01020_T_2_2_1"].C, 2));
                D["H01020_T_1_1_12"].C = D["H01020_T_2_1_1"].C + D["H01020_T_2_1_2"].C + D["H01020_T_2_2_1"].C;
                D["H01020_T_1_1_13"].SS = Convert.ToString(Utility.RoundDown(D["H01020_T_1_1_13"].C, 2));
                D["H01020_T_1_1_14"].C = D["H01020_T_1_1_9"].C + D["H01020_T_1_1_10"].C + D["H01020_T_1_1_12"].C;
                // The deductible amount from H06010 (1_3_13 minus 1_3_15) is never negative. The
                // H06020 amount is added to it in 3_1_4.
                D["H01020_T_3_1_1"].C = Utility.NegativeToZero(D["H06010_T_1_3_13"].C - D["H06010_T_1_3_15"].C);
                D["H01020_T_3_1_3"].C = D["H06020_T_1_1_23"].C;


                D["H01020_T_3_1_4"].C = D["H01020_T_3_1_1"].C + D["H01020_T_3_1_3"].C;
                D["H01020_T_1_1_19"].C = D["H01020_T_1_1_18"].C + D["H01020_T_1_1_15"].C;
                // The credit used is the tax after 1_1_18 and 1_1_15, limited to the available
                // amount 3_1_4 and never negative. For example, a tax of 500,000 minus 100,000
                // against 50,000 available uses 50,000. Against 600,000 available it uses 400,000.
                D["H01020_T_1_1_16"].C = Utility.NegativeToZero(Math.Min((D["H01020_T_1_1_13"].C + D["H01020_T_1_1_14"].C) - D["H01020_T_1_1_18"].C - D["H01020_T_1_1_15"].C, D["H01020_T_3_1_4"].C));
                D["H01020_T_1_1_17"].C = (D["H01020_T_1_1_13"].C + D["H01020_T_1_1_14"].C) - D["H01020_T_1_1_18"].C - D["H01020_T_1_1_15"].C - D["H01020_T_1_1_16"].C;
                // What remains payable after the credit, never negative. In the examples above
                // this is 350,000 and 0.
                D["H01020_T_1_1_17"].C = Utility.RoundDown(Utility.NegativeToZero(D["H01020_T_1_1_17"].C), 2);
                D["H01020_T_3_1_5"].C = D["H01020_T_1_1_16"].C;
                // The unused credit carries into section 2 as 1_2_1. In the examples above it is 0
                // and 200,000.
                D["H01020_T_3_1_6"].C = D["H01020_T_3_1_4"].C - D["H01020_T_3_1_5"].C;

                //２　所得税額の控除額(32)の入力欄
                D["H01020_T_1_2_1"].C = D["H01020_T_3_1_6"].C;
                // The refund-related amount is always the sum of field 2_1_15 from HKANPU, HSINS1
                // and HSINS2, whether or not the field was unlocked for input.
                decimal num = D["HKANPU_T_2_1_15"].C + D["HSINS1_T_2_1_15"].C + D["HSINS2_T_2_1_15"].C;
                D["H01020_T_1_2_2"].C = num;

                D["H01020_T_1_2_3"].C = 0;
                D["H01020_T_1_2_4"].C = D["H01020_T_1_2_2"].C;
                D["H01020_T_1_2_5"].C = D["H01020_T_1_2_1"].C + D["H01020_T_1_2_3"].C;

                D["H01020_T_1_2_6"].C = 0;  // ０円入力

                D["H01020_T_1_2_7"].C = 0;
                D["H01020_T_1_2_8"].C = 0;
                D["H01020_T_1_2_9"].C = 0;
                D["H01020_T_1_2_10"].C = 0;
                // Rows 1_2_6 to 1_2_10 are all 0 at this point. So for code 3 this gives −1_2_4;
                // for any other code it gives 0.
                D["H01020_T_1_2_11"].C = D["X_SHINKOKUKBNkubunCD"].I == 3 ? D["H01020_T_1_2_9"].C - D["H01020_T_1_2_4"].C : 0;
                if (D["X_SHINKOKUKBNkubunCD"].I == 3)
                {
                    // With code 3, if tax remains payable, 1_2_12 is that amount truncated.
                    // Otherwise it is the negative of 1_2_5, since 1_2_8 and 1_2_10 are 0.
                    if (D["H01020_T_1_1_17"].C != 0)
                    {
                        D["H01020_T_1_2_12"].C = Utility.RoundDown(D["H01020_T_1_1_17"].C - D["H01020_T_1_2_8"].C + D["H01020_T_1_2_10"].C, 2);
                    }
                    else
                    {
                        D["H01020_T_1_2_12"].C = Utility.RoundDown(D["H01020_T_1_2_10"].C - D["H01020_T_1_2_5"].C, 2);
                    }
                }
                else
                {
                    D["H01020_T_1_2_12"].C = 0;
                }
                D["H01020_T_1_2_17"].C = D["H01020_T_1_2_6"].C;
                D["H01020_T_1_2_18"].C = D["H01020_T_1_2_11"].C;
                D["H01020_T_1_2_19"].C = D["H01020_T_1_2_12"].C;
                // Collects amounts from the H07010, H07020 and H07030 forms.
                D["H01020_T_1_2_13"].C = D["H07010_T_1_3_99"].C + D["H07020_T_1_2_6"].C + D["H07020_T_2_2_5"].C + D["H07030_T_1_3_2"].C;
                D["H01020_T_1_2_14"].C = D["H07010_T_2_3_3"].C;
                D["H01020_T_1_2_15"].C = 0;     // ０円入力
                D["H01020_T_1_2_16"].C = 0;     // 計算しない

                // The base for the 4.4% line is the payable tax plus 1_1_13, truncated to
                // thousands. For example, 1,580,000 gives 1,580,000 × 4.4 / 100 = 69,520.
                D["H01020_T_7_1_1"].C = Utility.RoundDown(D["H01020_T_1_1_14"].C + D["H01020_T_1_1_13"].C, 3);
                // （イの金額）× ４．４％
                D["H01020_T_8_1_1"].C = Utility.RoundDown(D["H01020_T_7_1_1"].C, 3);
                D["H01020_T_8_2_1"].C = 4.4m;
                D["H01020_T_8_3_1"].C = Utility.RoundDown((D["H01020_T_8_1_1"].C * D["H01020_T_8_2_1"].C / 100), 0);
                D["H01020_T_7_1_2"].C = D["H01020_T_8_3_1"].C;
                D["H01020_T_7_1_3"].C = D["H06020_T_5_2_4"].C;
                D["H01020_T_7_1_7"].C = D["H01020_T_7_1_6"].C + D["H01020_T_7_1_4"].C;
                // The remaining amount after 7_1_6, 7_1_3 and 7_1_4 is clamped at 0 before
                // truncation.
                D["H01020_T_7_1_5"].C = Utility.RoundDown((Utility.NegativeToZero(D["H01020_T_7_1_2"].C - D["H01020_T_7_1_6"].C - D["H01020_T_7_1_3"].C - D["H01020_T_7_1_4"].C)), 2);

                //９災害損失欠損金額の繰戻しによる還付
                if (D["H01020_T_9_1_1"].A == FieldAttribute.PROTECT)
                {
                    // A locked 9_1_1 keeps its amount and only gets truncated text. An editable
                    // one is reset to 0.
                    D["H01020_T_9_1_1"].SS = Utility.RoundDown(D["H01020_T_9_1_1"].C, 3).ToString();
                }
                else
                {
                    D["H01020_T_9_1_1"].C = 0;      // ０円入力
                }

                D["H01020_T_9_1_2"].C = 0;      // ０円入力

                D["H01020_T_9_1_3"].C = 0;      // ０円入力

                if (D["X_SHINKOKUKBNkubunCD"].I == 3)
                {
                    // With code 3, 9_1_4 follows 7_1_5 when it is nonzero. Otherwise it is the
                    // negative of 7_2_1, taking the value 7_2_1 holds before the assignment just
                    // below. That assignment sets 7_2_1 only for code 1, as 1_2_2 × 0.044
                    // truncated and capped by HKANPU_T_5_2_1; for example, 1,000,000 gives 44,000.
                    D["H01020_T_9_1_4"].C = Utility.RoundDown((D["H01020_T_7_1_5"].C != 0 ?
                        (D["H01020_T_7_1_5"].C - D["H01020_T_9_1_2"].C + D["H01020_T_9_1_3"].C) :
                        (D["H01020_T_9_1_3"].C - D["H01020_T_7_2_1"].C)), 2);
                }
                else
                {
                    D["H01020_T_9_1_4"].C = 0;      // ０円入力
                }
                //３欠損金額の繰戻しによる還付
                D["H01020_T_7_2_1"].C = D["X_SHINKOKUKBNkubunCD"].I == 1
                                            ? Math.Min(Utility.RoundDown(D["H01020_T_1_2_2"].C * 0.044m, 0), D["HKANPU_T_5_2_1"].C)
                                            : 0;

                //５災害損失欠損金額の繰戻しによる還付
                if (D["X_SHINKOKUKBNkubunCD"].I == 3)
                {
                    D["H01020_T_7_2_3"].C = D["H01020_T_9_1_1"].C;
                    D["H01020_T_7_2_4"].C = D["H01020_T_9_1_4"].C;
                }
                else
                {
                    D["H01020_T_7_2_3"].C = 0;
                    D["H01020_T_7_2_4"].C = 0;
                }

                //３　還付金の受取場所の指定
                D["H01020_T_3_2_1"].C = D["H04000_T_1_3_1"].C;
                // Both values are produced by Utility.GengoNo from the text fields 3_2_23 and
                // 3_2_24.
                D["H01020_T_3_2_2"].C = Utility.GengoNo(D["H01020_T_3_2_23"].S);
                D["H01020_T_3_2_19"].C = Utility.GengoNo(D["H01020_T_3_2_24"].S);

                for (Int32 index = 7; index <= 16; index++)
                    if (index != 15)
                        D["H01020_T_3_2_" + Convert.ToString(index)].S = "";

                // This switch and the two after it map the chosen text to a numeric code: empty
                // gives 0, the listed names give 1–6, and "上記以外"/"その他" give 9. Text that matches
                // no case leaves the code as it was, because there is no default.
                switch (D["H01020_T_3_2_14"].S)
                {
                    case "":
                        D["H01020_T_3_2_15"].C = 0;
                        break;
                    case "銀行":
                        D["H01020_T_3_2_15"].C = 1;
                        break;
                    case "金庫":
                        D["H01020_T_3_2_15"].C = (Decimal)2;
                        break;
                    case "組合":
                        D["H01020_T_3_2_15"].C = (Decimal)3;
                        break;
                    case "農協":
                        D["H01020_T_3_2_15"].C = (Decimal)4;
                        break;
                    case "漁協":
                        D["H01020_T_3_2_15"].C = (Decimal)5;
                        break;
                }
                switch (D["H01020_T_3_2_16"].S)
                {
                    // 支店出張所等の別
                    case "":
                        D["H01020_T_3_2_17"].C = 0;
                        break;
                    case "本店":
                        D["H01020_T_3_2_17"].C = 1;
                        break;
                    case "支店":
                        D["H01020_T_3_2_17"].C = (Decimal)2;
                        break;
                    case "本所":
                        D["H01020_T_3_2_17"].C = (Decimal)3;
                        break;
                    case "支所":
                        D["H01020_T_3_2_17"].C = (Decimal)4;
                        break;
                    case "出張所":
                        D["H01020_T_3_2_17"].C = (Decimal)5;
                        break;
                    case "上記以外":
                        D["H01020_T_3_2_17"].C = (Decimal)9;
                        break;
                }
                switch (D["H01020_T_3_2_9"].S)
                {
                    // 科目
                    case "":
                        D["H01020_T_3_2_18"].C = 0;
                        break;
                    case "普通":
                        D["H01020_T_3_2_18"].C = 1;
                        break;
                    case "当座":
                        D["H01020_T_3_2_18"].C = (Decimal)2;
                        break;
                    case "納税準備":
                        D["H01020_T_3_2_18"].C = (Decimal)3;
                        break;
                    case "通知":
                        D["H01020_T_3_2_18"].C = (Decimal)4;
                        break;
                    case "別段":
                        D["H01020_T_3_2_18"].C = (Decimal)5;
                        break;
                    case "貯蓄":
                        D["H01020_T_3_2_18"].C = (Decimal)6;
                        break;
                    case "その他":
                        D["H01020_T_3_2_18"].C = (Decimal)9;
                        break;
                }


                // Code 2 leaves the marker blank. Otherwise it is "有" when any HTEKIY1 row has a
                // nonzero C7, and "無" when none does.
                if (D["X_SHINKOKUKBNkubunCD"].I == 2)
                    D["H01020_T_4_2_4"].S = "";
                else if (D.T.Tables["HTEKIY1"].Select("C7 <> 0").Length > 0)
                    D["H01020_T_4_2_4"].S = "有";
                else
                    D["H01020_T_4_2_4"].S = "無";
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
    }

}
