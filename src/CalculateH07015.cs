/*
 * Recomputes loss-amount sheet H07015 in the DataManager D, whose fields are addressed by string
 * codes. It copies entry numbers and year strings from H07010 into T_3_1 and derives an
 * eligibility flag from the business-year start date, an entered date and K01000_T_1_1_1. For rows
 * 2 to 10 it then works out the loss, the amount already deducted, the balance and the amount
 * deductible this period. Finally it lists the first two flagged rows in a two-column summary.
 * Each step reads fields written by an earlier one, so the steps must run in this order.
 */
namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Holds no state of its own; every value read or written lives in the DataManager passed to
    /// Calculate.
    /// </summary>
    public class CalculateH07015 : Hand.Fendevio.Lambda.ICalculate
    {
        #region プロパティ
        ///--------------------------------------------------
        ///<summary>画面ナンバーの取得
        ///</summary>
        ///<returns>画面ナンバー</returns>
        ///--------------------------------------------------
        public string FormName
        {
            get { return "H07015"; }
        }
        #endregion
        #region メソッド
        ///--------------------------------------------------
        ///<summary>画面プログラム側で使用する総括計算
        ///</summary>
        ///<param name="D">データマネージャー</param>
        ///--------------------------------------------------
        public void Calculate(Lambda.DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                #region 欠損金額の計算
                // All three must be true for the flag in H07015_T_1_2_1; I8 is set when the
                // business year starts in era code 5 no later than year 8, month 4, day 1.
                bool I8, I10, I11;

                // 欠損金額・当期控除した欠損金額の編集不可制御
                for (int i = 0; i <= 8; ++i)
                {
                    // Row i + 2 is in use only when its T_3_8 flag is exactly 1; for such rows the
                    // loss and deducted fields become Calc unless they are UnInput_Fix, which is
                    // left as it is.
                    if (D[string.Format("H07015_T_3_8_{0}", 2 + i)].I == 1)
                    {
                        if (D[string.Format("H07015_T_3_2_{0}", 2 + i)].A != Hand.Fendevio.Lambda.FieldAttribute.UnInput_Fix)
                            D[string.Format("H07015_T_3_2_{0}", 2 + i)].A = Hand.Fendevio.Lambda.FieldAttribute.Calc;
                        if (D[string.Format("H07015_T_3_3_{0}", 2 + i)].A != Hand.Fendevio.Lambda.FieldAttribute.UnInput_Fix)
                            D[string.Format("H07015_T_3_3_{0}", 2 + i)].A = Hand.Fendevio.Lambda.FieldAttribute.Calc;
                    }
                    else
                    {
                        // Rows not in use are set to UnInput whatever their previous attribute,
                        // and their amounts are zeroed further down.
                        D[string.Format("H07015_T_3_2_{0}", 2 + i)].A = Hand.Fendevio.Lambda.FieldAttribute.UnInput;
                        D[string.Format("H07015_T_3_3_{0}", 2 + i)].A = Hand.Fendevio.Lambda.FieldAttribute.UnInput;
                    }    
                }
                // № のコピー
                for (int i = 0; i <= 1; ++i)
                {
                    // For i = 0 the string goes to suffix 201 and the integers to 2, 3, 4; for i =
                    // 1 to 202 and 6, 7, 8. Suffixes 1 and 5 are left for the era numbers derived
                    // below.
                    D[string.Format("H07015_T_3_1_{0}", 201 + i)].S = D[string.Format("H07010_T_1_1_{0}", 201 + i)].S;
                    D[string.Format("H07015_T_3_1_{0}", 2 + 4 * i)].I = D[string.Format("H07010_T_1_1_{0}", 2 + 4 * i)].I;
                    D[string.Format("H07015_T_3_1_{0}", 3 + 4 * i)].I = D[string.Format("H07010_T_1_1_{0}", 3 + 4 * i)].I;
                    D[string.Format("H07015_T_3_1_{0}", 4 + 4 * i)].I = D[string.Format("H07010_T_1_1_{0}", 4 + 4 * i)].I;
                }
                // 繰越事業年度消化額表
                for (int i = 0; i <= 17; ++i)
                {
                    // Same layout for 18 more entries: i = 0 writes string 203 and integers 10,
                    // 11, 12, and i = 17 writes string 220 and integers 78, 79, 80.
                    D[string.Format("H07015_T_3_1_{0}", 203 + i)].S = D[string.Format("H07010_T_1_1_{0}", 203 + i)].S;
                    D[string.Format("H07015_T_3_1_{0}", 10 + 4 * i)].I = D[string.Format("H07010_T_1_1_{0}", 10 + 4 * i)].I;
                    D[string.Format("H07015_T_3_1_{0}", 11 + 4 * i)].I = D[string.Format("H07010_T_1_1_{0}", 11 + 4 * i)].I;
                    D[string.Format("H07015_T_3_1_{0}", 12 + 4 * i)].I = D[string.Format("H07010_T_1_1_{0}", 12 + 4 * i)].I;
                }
                // 繰越事業年度の年号
                for (int i = 0; i <= 19; ++i)
                {
                    // Covers all 20 entries copied above: the integer at 1 + 4i comes from GengoNo
                    // of the string at 201 + i, so i = 2 fills suffix 9 from string 203.
                    D[string.Format("H07015_T_3_1_{0}", 1 + 4 * i)].I = Hand.Fendevio.Lambda.Utility.GengoNo(D[string.Format("H07015_T_3_1_{0}", 201 + i)].S);
                }

                //制度創設事業年度の場合
                if ((D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I < 8) || (D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I == 8 && D["X_JIGYONENDOFROMmm"].I < 4) || (D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I == 8 && D["X_JIGYONENDOFROMmm"].I == 4 && D["X_JIGYONENDOFROMdd"].I == 1))
                    I8 = true;
                else
                    I8 = false;

                // When any of T_5_1_2, T_5_1_3 or T_5_1_4 is 0 the entered date counts as absent
                // and I10 is true; otherwise the nested tests below decide it.
                if (D["H07015_T_5_1_2"].I != 0 && D["H07015_T_5_1_3"].I != 0 && D["H07015_T_5_1_4"].I != 0)
                {
                    // I10 turns false only when T_5_1_2 + 5 equals the start year and either
                    // T_5_1_3 is past the start month, or the months match and the day is below
                    // the start day; every other case, a larger or smaller year included, gives
                    // true. Example: 3/4/1 against a start of 8/4/1 compares days 1 >= 1 and gives
                    // true, while 3/5/1 gives false. Day 29 of month 2 in year 2 is compared as
                    // 28.
                    if (D["H07015_T_5_1_2"].I + 5 <= D["X_JIGYONENDOFROMyy"].I)
                        if (D["H07015_T_5_1_2"].I + 5 != D["X_JIGYONENDOFROMyy"].I || D["H07015_T_5_1_3"].I <= D["X_JIGYONENDOFROMmm"].I)
                            if (D["H07015_T_5_1_2"].I + 5 == D["X_JIGYONENDOFROMyy"].I && D["H07015_T_5_1_3"].I == D["X_JIGYONENDOFROMmm"].I)
                                if ((D["H07015_T_5_1_2"].I == 2 && D["H07015_T_5_1_3"].I == 2 && D["H07015_T_5_1_4"].I == 29 ? 28 : D["H07015_T_5_1_4"].I) >= D["X_JIGYONENDOFROMdd"].I)
                                    I10 = true;
                                else
                                    I10 = false;
                            else
                                I10 = false;
                        else
                            I10 = true;
                    else
                        I10 = true;
                }
                else
                    I10 = D["H07015_T_5_1_2"].I == 0 || D["H07015_T_5_1_3"].I == 0 || D["H07015_T_5_1_4"].I == 0;

                if (D["K01000_T_1_1_1"].I == 0)
                    I11 = true;
                else
                    I11 = false;

                // The flag is 1 only when I8, I10 and I11 all hold, and it gates the amount taken
                // from H07010_T_1_8_1 on the next line; with the flag at 0, T_1_1_1 becomes 0.
                D["H07015_T_1_2_1"].I = (I8 && I10 && I11) ? 1 : 0;
                D["H07015_T_1_1_1"].C = D["H07015_T_1_2_1"].I == 1 ? D["H07010_T_1_8_1"].C : 0;
                // T_1_1_2 is T_1_1_1 less H07010_T_1_8_3 passed through NegativeToZero, e.g. 1,000
                // - 300 gives 700; it caps the per-row amounts through T_3_6 below, as T_2_1_3
                // does through T_3_5.
                D["H07015_T_1_1_2"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H07015_T_1_1_1"].C - D["H07010_T_1_8_3"].C);
                D["H07015_T_2_1_3"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H07015_T_2_1_1"].C - D["H07015_T_2_1_2"].C);

                //欠損金額のチェック
                for (int i = 0; i <= 8; ++i)
                {
                    // Amounts come from every second H07010 suffix: i = 0 reads suffix 3 for row 2
                    // and i = 8 reads suffix 19 for row 10; rows whose flag is not 1 get 0. T_3_4
                    // on the third line needs both values, so it must come after them.
                    D[string.Format("H07015_T_3_2_{0}", 2 + i)].C = D[string.Format("H07015_T_3_8_{0}", 2 + i)].I == 1 ? D[string.Format("H07010_T_1_2_{0}", 3 + 2 * i)].C : 0;
                    D[string.Format("H07015_T_3_3_{0}", 2 + i)].C = D[string.Format("H07015_T_3_8_{0}", 2 + i)].I == 1 ? D[string.Format("H07010_T_1_11_{0}", 3 + 2 * i)].C : 0;
                    D[string.Format("H07015_T_3_4_{0}", 2 + i)].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D[string.Format("H07015_T_3_2_{0}", 2 + i)].C - D[string.Format("H07015_T_3_3_{0}", 2 + i)].C);
                }

                //合計欠損金額額内当期控除した欠損金額
                D["H07015_T_3_7_1"].I = 0;
                // Rows must be processed upward: T_3_9 for row i + 2 sums T_3_7_1, just set to 0,
                // and the T_3_7 values of rows 2 to i + 1 written by earlier passes, that is, what
                // earlier rows already deducted. Example: rows 2 and 3 deducting 100 and 50 give
                // row 4 a T_3_9 of 150.
                for (int i = 0; i <= 8; ++i)
                {
                    decimal dcuTotal;
                    dcuTotal = 0;
                    for (int j = 0; j <= i; ++j)
                    {
                        dcuTotal += D[string.Format("H07015_T_3_7_{0}", 1 + j)].C;
                    }
                    D[string.Format("H07015_T_3_9_{0}", 2 + i)].C = dcuTotal;
                    if (D[string.Format("H07015_T_3_8_{0}", 2 + i)].I == 1)
                    {
                        // Each row's deductible amount is the smallest of its balance T_3_4 and
                        // what is left of T_2_1_3 and T_1_1_2 after earlier rows. Example: balance
                        // 500, T_2_1_3 800, T_1_1_2 1,000 and 600 already used give 200, 400 and a
                        // T_3_7 of 200.
                        D[string.Format("H07015_T_3_5_{0}", 2 + i)].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H07015_T_2_1_3"].C - D[string.Format("H07015_T_3_9_{0}", 2 + i)].C);
                        D[string.Format("H07015_T_3_6_{0}", 2 + i)].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H07015_T_1_1_2"].C - D[string.Format("H07015_T_3_9_{0}", 2 + i)].C);
                        D[string.Format("H07015_T_3_7_{0}", 2 + i)].C = System.Math.Min(D[string.Format("H07015_T_3_4_{0}", 2 + i)].C, System.Math.Min(D[string.Format("H07015_T_3_5_{0}", 2 + i)].C, D[string.Format("H07015_T_3_6_{0}", 2 + i)].C));
                    }
                    else
                    {
                        // Zeros here keep unused rows out of the running totals of later rows and
                        // out of T_3_7_99.
                        D[string.Format("H07015_T_3_5_{0}", 2 + i)].C = 0;
                        D[string.Format("H07015_T_3_6_{0}", 2 + i)].C = 0;
                        D[string.Format("H07015_T_3_7_{0}", 2 + i)].C = 0;
                    }
                }
                // Sums T_3_7 of rows 2 to 10 only, leaving out suffix 1; the total is then also
                // placed in T_2_1_4.
                D["H07015_T_3_7_99"].C = D["H07015_T_3_7_2"].C + D["H07015_T_3_7_3"].C + D["H07015_T_3_7_4"].C + D["H07015_T_3_7_5"].C + D["H07015_T_3_7_6"].C + D["H07015_T_3_7_7"].C + D["H07015_T_3_7_8"].C + D["H07015_T_3_7_9"].C + D["H07015_T_3_7_10"].C;
                D["H07015_T_2_1_4"].C = D["H07015_T_3_7_99"].C;

                // Clears both summary columns before refilling, so a column with no flagged row to
                // fill it shows zeros and empty strings instead of earlier values; i walks integer
                // groups 1-4, 5-8, 9-12, 13-16 and strings 201 to 204.
                for (int i = 0; i <= 3; ++i)
                {
                    D[string.Format("H07015_T_4_1_{0}", 1 + 4 * i)].I = 0;
                    D[string.Format("H07015_T_4_1_{0}", 201 + i)].S = "";
                    D[string.Format("H07015_T_4_1_{0}", 2 + 4 * i)].I = 0;
                    D[string.Format("H07015_T_4_1_{0}", 3 + 4 * i)].I = 0;
                    D[string.Format("H07015_T_4_1_{0}", 4 + 4 * i)].I = 0;
                }
                for (int i = 0; i <= 1; ++i)
                {
                    D[string.Format("H07015_T_4_2_{0}", 1 + i)].C = 0;
                    D[string.Format("H07015_T_4_3_{0}", 1 + i)].C = 0;
                    D[string.Format("H07015_T_4_4_{0}", 1 + i)].C = 0;
                    D[string.Format("H07015_T_4_5_{0}", 1 + i)].C = 0;
                    D[string.Format("H07015_T_4_6_{0}", 1 + i)].C = 0;
                    D[string.Format("H07015_T_4_7_{0}", 1 + i)].C = 0;
                }
                // k counts how many summary columns are filled so far.
                int k = 0;
                // The first row with a non-zero flag fills column 1. The second such row fills
                // column 2, and later rows are not listed.
                for (int j = 0; j <= 8; ++j)
                {
                    if (D[string.Format("H07015_T_3_8_{0}", 2 + j)].I != 0)
                    {
                        if (k == 0)
                        {
                            // Row j + 2 pairs with two consecutive copied entries, integers 9 + 8j
                            // to 16 + 8j and strings 203 + 2j and 204 + 2j: j = 0 takes 9 to 16
                            // with 203 and 204, and j = 8 takes 73 to 80 with 219 and 220.
                            D["H07015_T_4_1_1"].I = D[string.Format("H07015_T_3_1_{0}", 9 + 8 * j)].I;
                            D["H07015_T_4_1_201"].S = D[string.Format("H07015_T_3_1_{0}", 203 + 2 * j)].S;
                            D["H07015_T_4_1_2"].I = D[string.Format("H07015_T_3_1_{0}", 10 + 8 * j)].I;
                            D["H07015_T_4_1_3"].I = D[string.Format("H07015_T_3_1_{0}", 11 + 8 * j)].I;
                            D["H07015_T_4_1_4"].I = D[string.Format("H07015_T_3_1_{0}", 12 + 8 * j)].I;
                            D["H07015_T_4_1_5"].I = D[string.Format("H07015_T_3_1_{0}", 13 + 8 * j)].I;
                            D["H07015_T_4_1_202"].S = D[string.Format("H07015_T_3_1_{0}", 204 + 2 * j)].S;
                            D["H07015_T_4_1_6"].I = D[string.Format("H07015_T_3_1_{0}", 14 + 8 * j)].I;
                            D["H07015_T_4_1_7"].I = D[string.Format("H07015_T_3_1_{0}", 15 + 8 * j)].I;
                            D["H07015_T_4_1_8"].I = D[string.Format("H07015_T_3_1_{0}", 16 + 8 * j)].I;
                            D["H07015_T_4_2_1"].C = D[string.Format("H07015_T_3_2_{0}", 2 + j)].C;
                            D["H07015_T_4_3_1"].C = D[string.Format("H07015_T_3_3_{0}", 2 + j)].C;
                            D["H07015_T_4_4_1"].C = D[string.Format("H07015_T_3_4_{0}", 2 + j)].C;
                            D["H07015_T_4_5_1"].C = D[string.Format("H07015_T_3_5_{0}", 2 + j)].C;
                            D["H07015_T_4_6_1"].C = D[string.Format("H07015_T_3_6_{0}", 2 + j)].C;
                            D["H07015_T_4_7_1"].C = D[string.Format("H07015_T_3_7_{0}", 2 + j)].C;
                            k = 1;
                        }
                        else if (k == 1)
                        {
                            // Same mapping into the second column; setting k to 2 makes later
                            // flagged rows match neither branch.
                            D["H07015_T_4_1_9"].I = D[string.Format("H07015_T_3_1_{0}", 9 + 8 * j)].I;
                            D["H07015_T_4_1_203"].S = D[string.Format("H07015_T_3_1_{0}", 203 + 2 * j)].S;
                            D["H07015_T_4_1_10"].I = D[string.Format("H07015_T_3_1_{0}", 10 + 8 * j)].I;
                            D["H07015_T_4_1_11"].I = D[string.Format("H07015_T_3_1_{0}", 11 + 8 * j)].I;
                            D["H07015_T_4_1_12"].I = D[string.Format("H07015_T_3_1_{0}", 12 + 8 * j)].I;
                            D["H07015_T_4_1_13"].I = D[string.Format("H07015_T_3_1_{0}", 13 + 8 * j)].I;
                            D["H07015_T_4_1_204"].S = D[string.Format("H07015_T_3_1_{0}", 204 + 2 * j)].S;
                            D["H07015_T_4_1_14"].I = D[string.Format("H07015_T_3_1_{0}", 14 + 8 * j)].I;
                            D["H07015_T_4_1_15"].I = D[string.Format("H07015_T_3_1_{0}", 15 + 8 * j)].I;
                            D["H07015_T_4_1_16"].I = D[string.Format("H07015_T_3_1_{0}", 16 + 8 * j)].I;
                            D["H07015_T_4_2_2"].C = D[string.Format("H07015_T_3_2_{0}", 2 + j)].C;
                            D["H07015_T_4_3_2"].C = D[string.Format("H07015_T_3_3_{0}", 2 + j)].C;
                            D["H07015_T_4_4_2"].C = D[string.Format("H07015_T_3_4_{0}", 2 + j)].C;
                            D["H07015_T_4_5_2"].C = D[string.Format("H07015_T_3_5_{0}", 2 + j)].C;
                            D["H07015_T_4_6_2"].C = D[string.Format("H07015_T_3_6_{0}", 2 + j)].C;
                            D["H07015_T_4_7_2"].C = D[string.Format("H07015_T_3_7_{0}", 2 + j)].C;
                            k = 2;
                        }
                    }
                }
                #endregion
            }
            catch (System.Exception E)
            {
                throw E;
            }
        }
        #endregion
    }
}
