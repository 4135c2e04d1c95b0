/*
 * Fills in the schedule held in the DataManager under the C06230 field prefix, in one pass of
 * Calculate that reads and writes fields by built-up names. It totals each row's carried balance
 * and caps this period's amounts with a ceiling taken from three CKYOTU fields, spent in row
 * order. It then moves each row's leftover up one row for the next period. It numbers the rows
 * that still have a balance against date cutoffs built from K01000 fields, and copies their dates
 * and amounts into output rows picked by those numbers. Later steps read fields set by earlier
 * ones, so the order of the steps matters.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// ☆C79様式２の３（欠損金等及び災害損失金の損金算入に関する明細書）の計算を行います。
    /// </summary>
    public class CorporateTaxScheduleCalculator : ICalculate
    {

        /// <summary>
        /// 計算対象となる様式のフォーム名を取得します。
        /// </summary>
        public String FormName
        {
            get { return "C06230"; }
        }

        
        /// <summary>
        /// 計算を行います。
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            Int32 i;
            // Running totals for output row 1, built from every row given ordinal 1 in the dating
            // step further down; both start at zero.
            Decimal 控除不足額欄へ = new Decimal();
            Decimal 当期控除額合計 = new Decimal();
            Decimal 超過利益単曱 = new Decimal();
            Decimal 控除対象所得金額 = new Decimal();
            Decimal 単曱控除可能額 = new Decimal();
            Decimal 事業年度重複数 = new Decimal();
            DateTime 超過計画日 = new DateTime();
            DateTime 当期開始日 = new DateTime();
            DateTime 超過計画日過去 = new DateTime();
            
            try
            {
                // The attribute of field 2_11 follows whether any of HKANPU, HSINS1 or HSINS2 is
                // selected: with none it is forced to Display, otherwise a Display attribute is
                // lifted to Update and any other attribute is left as it is.
                if (MenuUtility.IsFormSelected(D, "HKANPU", "HOJIN") == false
                    && MenuUtility.IsFormSelected(D, "HSINS1", "HOJIN") == false
                    && MenuUtility.IsFormSelected(D, "HSINS2", "HOJIN") == false)
                {
                    D["C06230_T_1_2_11"].A = FieldAttribute.Display;
                }
                else
                {
                    if (D["C06230_T_1_2_11"].A == FieldAttribute.Display)
                    {
                        D["C06230_T_1_2_11"].A = FieldAttribute.Update;
                    }
                }
                //年号番号

                for (i = 0; i <= 19; i++)
                {
                    // Converts each of the 20 era strings (fields 101, 105 … 177) into an era
                    // number in fields 1, 5 … 77. The dating step below reads these numbers, so
                    // this loop has to run before it.
                    D[string.Format("C06230_T_1_1_{0}", 4 * i + 1)].I = Utility.GengoNo(D[string.Format("C06230_T_1_1_{0}", 4 * i + 101)].S);

                }

                //控除未済の欠損金計合計(F) = 当期前繰越控除額～当期前繰越控除後の額まで足しこみ
                D["C06230_T_1_2_99"].C = D["C06230_T_1_2_1"].C + D["C06230_T_1_2_2"].C + D["C06230_T_1_2_3"].C + D["C06230_T_1_2_4"].C + D["C06230_T_1_2_5"].C + D["C06230_T_1_2_6"].C + D["C06230_T_1_2_7"].C + D["C06230_T_1_2_8"].C + D["C06230_T_1_2_9"].C + D["C06230_T_1_2_10"].C;
                //特別控除等繰越不足額欄計(金額)
                D["C06230_T_1_2_14"].C = D["X_SHINKOKUKBNkubunCD"].I != 2 ? D["HKANPU_T_2_1_15"].C + D["HSINS1_T_2_1_15"].C + D["HSINS2_T_2_1_15"].C : Decimal.Zero;
                //特別控除等繰越不足額合計
                D["C06230_T_1_2_11"].C = D["X_SHINKOKUKBNkubunCD"].I != 2 ? D["C06230_T_1_2_13"].C + D["C06230_T_1_2_14"].C
                                                                      : (D["HSINS1_T_2_1_15"].C + D["HSINS2_T_2_1_15"].C);
                //（3）控除未済の欠損金合計(G) = それ以前 + 特別控除等繰越不足額/計
                D["C06230_T_1_2_12"].C = D["C06230_T_1_2_11"].C;
                // Field 2_12 starts from 2_11, which must already be set, and adds rows 2_1 to
                // 2_10, so it equals 2_11 plus 2_99. Field 2_11 is 2_13 + 2_14 unless
                // X_SHINKOKUKBNkubunCD is 2, in which case it is only the HSINS1 and HSINS2
                // amounts and 2_14 is zero.
                for (i = 1; i <= 10; i++)
                {
                    D["C06230_T_1_2_12"].C = D["C06230_T_1_2_12"].C + D["C06230_T_1_2_" + i.ToString()].C;
                }

                //（4計）当期控除額合計
                D["C06230_T_1_4_99"].C = D["C06230_T_1_4_1"].C + D["C06230_T_1_4_2"].C + D["C06230_T_1_4_3"].C + D["C06230_T_1_4_4"].C + D["C06230_T_1_4_5"].C + D["C06230_T_1_4_6"].C + D["C06230_T_1_4_7"].C + D["C06230_T_1_4_8"].C + D["C06230_T_1_4_9"].C + D["C06230_T_1_4_10"].C;
                //（4計の計）当期控除額合計
                D["C06230_T_1_4_11"].C = 0;
                // Adds the same ten cells as 4_99, so 4_11 and 4_99 hold equal totals.
                for (i = 1; i <= 10; i++)
                {
                    D["C06230_T_1_4_11"].C = D["C06230_T_1_4_11"].C + D["C06230_T_1_4_" + i.ToString()].C;
                }

                // Each row's balance is its carried amount less its column 4 amount, clamped at
                // zero: a row with 300 and 500 gives 0, not -200.
                for (i = 0; i <= 9; i++)
                {
                    //当期控除後の額
                    D["C06230_T_1_5_" + Convert.ToString(1 + i)].C =
                        Utility.NegativeToZero(D["C06230_T_1_2_" + Convert.ToString(1 + i)].C - D["C06230_T_1_4_" + Convert.ToString(1 + i)].C);
                }
                //当期控除額合計
                D["C06230_T_1_5_99"].C = D["C06230_T_1_5_1"].C + D["C06230_T_1_5_2"].C + D["C06230_T_1_5_3"].C + D["C06230_T_1_5_4"].C + D["C06230_T_1_5_5"].C + D["C06230_T_1_5_6"].C + D["C06230_T_1_5_7"].C + D["C06230_T_1_5_8"].C + D["C06230_T_1_5_9"].C + D["C06230_T_1_5_10"].C;
                //(1)（1計）当期控除後の額
                D["C06230_T_1_5_11"].C = Utility.NegativeToZero(D["C06230_T_1_2_11"].C);
                //(2)（1計）当期控除後の額
                D["C06230_T_1_5_13"].C = Utility.NegativeToZero(D["C06230_T_1_2_13"].C);
                //特別控除等繰越不足額欄へ
                D["C06230_T_1_5_14"].C = Utility.NegativeToZero(D["C06230_T_1_2_14"].C);
                //当期控除後の額合計(I) = 単曱 + （4計）
                D["C06230_T_1_5_12"].C = D["C06230_T_1_5_11"].C;
                // Field 5_12 is 5_11 plus rows 5_1 to 5_10; 5_13 and 5_14 are not part of it.
                for (i = 1; i <= 10; i++)
                {
                    D["C06230_T_1_5_12"].C = D["C06230_T_1_5_12"].C + D["C06230_T_1_5_" + i.ToString()].C;
                }

                //控除所得金額上限
                超過利益単曱 = Utility.NegativeToZero(D["CKYOTU_T_1_1_2"].C - D["CKYOTU_T_1_1_1"].C + D["CKYOTU_T_1_1_3"].C);
                // The ceiling, CKYOTU 2 − 1 + 3 clamped at zero, is spent in row order. Each row
                // takes the smaller of what is left and its column 5 balance, and what it takes is
                // removed. With a ceiling of 1000 and balances 600 and 700, row 1 takes 600, row 2
                // takes 400 and every later row takes 0.
                控除対象所得金額 = 超過利益単曱;
                for (i = 0; i <= 9; i++)
                {
                    //当期控除額(6)
                    D["C06230_T_1_6_" + Convert.ToString(1 + i)].C = Math.Min(控除対象所得金額, D["C06230_T_1_5_" + Convert.ToString(1 + i)].C);
                    //控除対象所得金額
                    控除対象所得金額 = Utility.NegativeToZero(控除対象所得金額 - D["C06230_T_1_6_" + Convert.ToString(1 + i)].C);
                }
                //当期控除額合計
                D["C06230_T_1_6_99"].C = D["C06230_T_1_6_1"].C + D["C06230_T_1_6_2"].C + D["C06230_T_1_6_3"].C + D["C06230_T_1_6_4"].C + D["C06230_T_1_6_5"].C + D["C06230_T_1_6_6"].C + D["C06230_T_1_6_7"].C + D["C06230_T_1_6_8"].C + D["C06230_T_1_6_9"].C + D["C06230_T_1_6_10"].C;
                //(1)当期控除額
                if (D["X_SHINKOKUKBNkubunCD"].I != 2)
                {
                    //単曱控除可能額
                    単曱控除可能額 = Utility.NegativeToZero(超過利益単曱 - D["C06230_T_1_6_99"].C);
                    //(1)当期控除額
                    D["C06230_T_1_6_13"].C = Math.Min(単曱控除可能額, D["C06230_T_1_5_13"].C);
                    // 6_13 may use only what the ceiling leaves after 6_99, capped by 5_13, and
                    // 6_12 mirrors it: ceiling 1000, 6_99 = 800 and 5_13 = 500 give 200.
                    D["C06230_T_1_6_12"].C = D["C06230_T_1_6_13"].C;
                }
                else
                {
                    // With the code 2 no part of the ceiling goes to row 13.
                    D["C06230_T_1_6_13"].C = 0;
                    D["C06230_T_1_6_12"].C = 0;
                }
                //添付別表５(1)当期控除額
                D["C06230_T_1_6_11"].C = 0;
                // 6_11 is the total of rows 1 to 10 plus 6_12, which equals 6_13 or zero.
                for (i = 1; i <= 10; i++)
                {
                    D["C06230_T_1_6_11"].C = D["C06230_T_1_6_11"].C + D["C06230_T_1_6_" + i.ToString()].C;
                }
                D["C06230_T_1_6_11"].C = D["C06230_T_1_6_11"].C + D["C06230_T_1_6_12"].C;

                // The leftover shifts up one row: what row i+2 keeps after its allocation lands in
                // row i+1, and row 1's leftover is not carried. For example 5_3 = 500 and 6_3 =
                // 200 give 7_2 = 300.
                for (i = 0; i <= 8; i++)
                {
                    D["C06230_T_1_7_" + Convert.ToString(1 + i)].C = D["C06230_T_1_5_" + Convert.ToString(2 + i)].C - D["C06230_T_1_6_" + Convert.ToString(2 + i)].C;
                }
                D["C06230_T_1_7_99"].C = D["C06230_T_1_7_1"].C + D["C06230_T_1_7_2"].C + D["C06230_T_1_7_3"].C + D["C06230_T_1_7_4"].C + D["C06230_T_1_7_5"].C + D["C06230_T_1_7_6"].C + D["C06230_T_1_7_7"].C + D["C06230_T_1_7_8"].C + D["C06230_T_1_7_9"].C;
                // Row 10 takes 5_11 less what row 13 received through 6_12; rows 12 and 13 carry
                // their own amounts forward.
                D["C06230_T_1_7_10"].C = D["C06230_T_1_5_11"].C - D["C06230_T_1_6_12"].C;
                D["C06230_T_1_7_12"].C = D["C06230_T_1_5_13"].C - D["C06230_T_1_6_13"].C;
                D["C06230_T_1_7_13"].C = D["C06230_T_1_5_14"].C;
                // 7_11 totals 7_10 and rows 7_1 to 7_9, leaving out 7_12 and 7_13.
                D["C06230_T_1_7_11"].C = D["C06230_T_1_7_10"].C;
                for (i = 1; i <= 9; i++)
                {
                    D["C06230_T_1_7_11"].C = D["C06230_T_1_7_11"].C + D["C06230_T_1_7_" + i.ToString()].C;
                }

                // Ordinals from 2 upward go, in row order, to rows dated on or after their cutoff;
                // older rows get 1 and empty rows 0.
                事業年度重複数 = 2;
                // Both cutoffs start from the date built from the K01000 era string and year,
                // month and day fields, moved back nine and eight years respectively.
                超過計画日 = HojinUtility.DateTimeAddYears(HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I), -9);
                当期開始日 = HojinUtility.DateTimeAddYears(HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I), -8);

                for (i = 0; i <= 8; i++)
                {
                    // A row with nothing to carry forward gets ordinal 0 and is skipped when
                    // copying.
                    if (D["C06230_T_1_7_" + Convert.ToString(1 + i)].C == 0)
                    {
                        D["C06230_T_1_8_" + Convert.ToString(1 + i)].C = 0;
                    }
                    else
                    {

                        // Start date of source row i+2, from its era string and its year, month
                        // and day fields.
                        var dt = HojinUtility.ConvertToDateTime(D[string.Format("C06230_T_1_1_{0}", (8 * i + 109))].S, D[string.Format("C06230_T_1_1_{0}", (8 * i + 10))].I, D[string.Format("C06230_T_1_1_{0}", (8 * i + 11))].I, D[string.Format("C06230_T_1_1_{0}", (8 * i + 12))].I);

                        // Picks the cutoff by comparing the row's era number (set by the first
                        // loop), year and month, in that order, with 4, 30, 4. A triple below that
                        // uses the eight-year cutoff; any other triple uses the nine-year cutoff.
                        if (D[string.Format("C06230_T_1_1_{0}", (8 * i + 9))].I < 4 || (D[string.Format("C06230_T_1_1_{0}", (8 * i + 9))].I == 4 && D[string.Format("C06230_T_1_1_{0}", (8 * i + 10))].I < 30) || (D[string.Format("C06230_T_1_1_{0}", (8 * i + 9))].I == 4 && D[string.Format("C06230_T_1_1_{0}", (8 * i + 10))].I == 30 && D[string.Format("C06230_T_1_1_{0}", (8 * i + 11))].I < 4))
                        {
                            超過計画日過去 = 当期開始日;
                        }
                        else
                        {
                            超過計画日過去 = 超過計画日;
                        }

                        // Only a start date strictly before the cutoff gives ordinal 1; an equal
                        // date gets a numbered slot.
                        if ((dt.CompareTo(超過計画日過去)) < 0)
                        {
                            D["C06230_T_1_8_" + Convert.ToString(1 + i)].C = 1;
                        }
                        else
                        {
                            // The post-increment stores the current ordinal, then advances it;
                            // once the counter passes 10 it is set to 0. Rows 2 and 3 before the
                            // cutoff and rows 4 and 5 after it give 1, 1, 2, 3 in 8_1 to 8_4.
                            D["C06230_T_1_8_" + Convert.ToString(1 + i)].C = 事業年度重複数++;
                            if (事業年度重複数 > 10)
                            {
                                事業年度重複数 = 0;
                            }
                        }
                    }
                }
                // The current period takes the next unused ordinal when 7_10 is nonzero: after 2
                // and 3 were used it gets 4.
                D["C06230_T_1_8_10"].C = (D["C06230_T_1_7_10"].C != 0) ? 事業年度重複数 : 0;
                // Clears every output cell the copying below may write. That step writes only to
                // rows picked by ordinals, so the other rows would otherwise keep values from an
                // earlier run.
                for (i = 0; i <= 19; i++)
                {
                    D["C06230_T_1_9_" + Convert.ToString(101 + 4 * i)].S = "";
                    D["C06230_T_1_9_" + Convert.ToString(2 + 4 * i)].C = 0;
                    D["C06230_T_1_9_" + Convert.ToString(3 + 4 * i)].C = 0;
                    D["C06230_T_1_9_" + Convert.ToString(4 + 4 * i)].C = 0;
                }
                for (i = 1; i <= 10; i++)
                {
                    D["C06230_T_1_10_" + i.ToString()].C = 0;
                    D["C06230_T_1_12_" + i.ToString()].C = 0;
                }
                // j is an output slot offset (ordinal minus 2); k records whether output row 1 has
                // taken its dates yet.
                Decimal j;
                Decimal k;
                j = 0;
                k = j;
                for (i = 0; i <= 8; i++)
                {
                    if (D["C06230_T_1_8_" + Convert.ToString(1 + i)].C != 0)
                    {
                        if (D["C06230_T_1_8_" + Convert.ToString(1 + i)].C == 1)
                        {
                            // Only the first row with ordinal 1 supplies the dates of output row
                            // 1. Every row with ordinal 1 still adds its carried amount, and its
                            // column 4 and 6 amounts, into the running totals.
                            if (k == 0)
                            {

                                D["C06230_T_1_9_101"].S = D["C06230_T_1_1_" + Convert.ToString(8 * i + 109)].S;
                                D["C06230_T_1_9_2"].C = D["C06230_T_1_1_" + Convert.ToString(8 * i + 10)].C;
                                D["C06230_T_1_9_3"].C = D["C06230_T_1_1_" + Convert.ToString(8 * i + 11)].C;
                                D["C06230_T_1_9_4"].C = D["C06230_T_1_1_" + Convert.ToString(8 * i + 12)].C;
                                D["C06230_T_1_9_105"].S = D["C06230_T_1_1_" + Convert.ToString(8 * i + 113)].S;
                                D["C06230_T_1_9_6"].C = D["C06230_T_1_1_" + Convert.ToString(8 * i + 14)].C;
                                D["C06230_T_1_9_7"].C = D["C06230_T_1_1_" + Convert.ToString(8 * i + 15)].C;
                                D["C06230_T_1_9_8"].C = D["C06230_T_1_1_" + Convert.ToString(8 * i + 16)].C;
                                当期控除額合計 = 当期控除額合計 + D["C06230_T_1_2_" + Convert.ToString(2 + i)].C;
                                控除不足額欄へ = 控除不足額欄へ + D["C06230_T_1_4_" + Convert.ToString(2 + i)].C + D["C06230_T_1_6_" + Convert.ToString(2 + i)].C;
                                k++;
                            }
                            else
                            {
                                当期控除額合計 = 当期控除額合計 + D["C06230_T_1_2_" + Convert.ToString(2 + i)].C;
                                控除不足額欄へ = 控除不足額欄へ + D["C06230_T_1_4_" + Convert.ToString(2 + i)].C + D["C06230_T_1_6_" + Convert.ToString(2 + i)].C;
                            }
                        }
                        else
                        {
                            // Ordinal n, with j = n − 2, writes to output row n. Its date pair
                            // starts at field 8j+109 for the era string and 8j+10 for the year, so
                            // ordinal 2 writes fields 109, 10–12, 113 and 14–16, and its amounts
                            // go to 10_n and 12_n.
                            j = D["C06230_T_1_8_" + Convert.ToString(1 + i)].C - 2;
                            D["C06230_T_1_9_" + Convert.ToString(8 * j + 109)].S = D["C06230_T_1_1_" + Convert.ToString(8 * i + 109)].S;
                            D["C06230_T_1_9_" + Convert.ToString(8 * j + 10)].C = D["C06230_T_1_1_" + Convert.ToString(8 * i + 10)].C;
                            D["C06230_T_1_9_" + Convert.ToString(8 * j + 11)].C = D["C06230_T_1_1_" + Convert.ToString(8 * i + 11)].C;
                            D["C06230_T_1_9_" + Convert.ToString(8 * j + 12)].C = D["C06230_T_1_1_" + Convert.ToString(8 * i + 12)].C;
                            D["C06230_T_1_9_" + Convert.ToString(8 * j + 113)].S = D["C06230_T_1_1_" + Convert.ToString(8 * i + 113)].S;
                            D["C06230_T_1_9_" + Convert.ToString(8 * j + 14)].C = D["C06230_T_1_1_" + Convert.ToString(8 * i + 14)].C;
                            D["C06230_T_1_9_" + Convert.ToString(8 * j + 15)].C = D["C06230_T_1_1_" + Convert.ToString(8 * i + 15)].C;
                            D["C06230_T_1_9_" + Convert.ToString(8 * j + 16)].C = D["C06230_T_1_1_" + Convert.ToString(8 * i + 16)].C;
                            D["C06230_T_1_10_" + Convert.ToString(j + 2)].C = D["C06230_T_1_2_" + Convert.ToString(i + 2)].C;
                            D["C06230_T_1_12_" + Convert.ToString(j + 2)].C = D["C06230_T_1_4_" + Convert.ToString(i + 2)].C + D["C06230_T_1_6_" + Convert.ToString(2 + i)].C;
                        }
                    }
                    // Written on every pass, so after the loop output row 1 holds the full totals,
                    // or zero when no row had ordinal 1.
                    D["C06230_T_1_10_1"].C = 当期控除額合計;
                    D["C06230_T_1_12_1"].C = 控除不足額欄へ;
                }

                // The current period goes into the output row named by its ordinal. Its dates come
                // from the K01000 era strings and the X_JIGYONENDO fields, and its amounts from
                // 2_11 and 6_12.
                if (D["C06230_T_1_8_10"].C != 0)
                {
                    j = D["C06230_T_1_8_10"].C - 2;
                    D["C06230_T_1_9_" + Convert.ToString(8 * j + 109)].S = D["K01000_T_1_1_60"].S;
                    D["C06230_T_1_9_" + Convert.ToString(8 * j + 10)].C = D["X_JIGYONENDOFROMyy"].C;
                    D["C06230_T_1_9_" + Convert.ToString(8 * j + 11)].C = D["X_JIGYONENDOFROMmm"].C;
                    D["C06230_T_1_9_" + Convert.ToString(8 * j + 12)].C = D["X_JIGYONENDOFROMdd"].C;
                    D["C06230_T_1_9_" + Convert.ToString(8 * j + 113)].S = D["K01000_T_1_1_61"].S;
                    D["C06230_T_1_9_" + Convert.ToString(8 * j + 14)].C = D["X_JIGYONENDOTOyy"].C;
                    D["C06230_T_1_9_" + Convert.ToString(8 * j + 15)].C = D["X_JIGYONENDOTOmm"].C;
                    D["C06230_T_1_9_" + Convert.ToString(8 * j + 16)].C = D["X_JIGYONENDOTOdd"].C;
                    D["C06230_T_1_10_" + Convert.ToString(j + 2)].C = D["C06230_T_1_2_11"].C;
                    D["C06230_T_1_12_" + Convert.ToString(j + 2)].C = D["C06230_T_1_6_12"].C;
                }
                
            }
            catch (Exception ex)
            {
                // Exceptions from field access or date conversion are passed on to the caller.
                throw ex;
            }
        }
    }
}
