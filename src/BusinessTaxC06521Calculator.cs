/*
 * Fills the items of form C06521, plus the C06520 items it feeds, from items of other forms held
 * in D. Each step reads items written by earlier steps, so the top-to-bottom order matters. It
 * first reads four MainMenu visibility flags, then sets the mode item C06520_T_3_1_1 to 0, 1 or 2,
 * which gates most later branches. Mode 2 zeroes the first section's sourced amounts, and any
 * nonzero mode zeroes the gated C06520 and second-section items. The first section totals three
 * amounts, adds an adjustment and derives a ratio and an excess over 70% of the total; the second
 * scales an amount by K01000_T_3_1_2 over 12, splits it into bands and allocates the result.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 別表六(二十一)「所得金額又は欠損金額」のクラス(計算処理)
    /// </summary>
    public class BusinessTaxC06521Calculator : ICalculate
    {
        #region プロパティ
        // 書式の取得
        public string FormName
        {
            // Form key for this calculator, matching the C06521_ prefix of most items it writes.
            get { return "C06521"; }
        }
        #endregion

        #region メソッド
        // 各種計算処理
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Each flag becomes true only when MainMenu has a row for that ID with KUBUN
                // 'TIHOU' whose VISIBLE column is true; a missing row leaves it false, and only
                // the first matching row is looked at.
                Boolean chuuimiryou = false;
                Boolean menmiryou = false;
                Boolean kigyou = false;
                Boolean pcMiryou = false;
                DataRow[] rows = D.T.Tables["MainMenu"].Select("ID = 'C06525' AND KUBUN = 'TIHOU'");
                if (rows.Length != 0 && (Boolean)rows[0]["VISIBLE"])
                {
                    chuuimiryou = true;
                }
                rows = D.T.Tables["MainMenu"].Select("ID = 'C06501' AND KUBUN = 'TIHOU'");
                if (rows.Length != 0 && (Boolean)rows[0]["VISIBLE"])
                {
                    menmiryou = true;
                }
                rows = D.T.Tables["MainMenu"].Select("ID = 'C06523' AND KUBUN = 'TIHOU'");
                if (rows.Length != 0 && (Boolean)rows[0]["VISIBLE"])
                {
                    kigyou = true;
                }
                rows = D.T.Tables["MainMenu"].Select("ID = 'C06524' AND KUBUN = 'TIHOU'");
                if (rows.Length != 0 && (Boolean)rows[0]["VISIBLE"])
                {
                    pcMiryou = true;
                }

                #region 計算エリアに反映したものは各項目にて参照
                // The mode is 2 when CKYOTU_T_7_1_10 is 1, otherwise 1 or 0 from comparing two
                // dates; later blocks test it with != 2 or == 0, so mode 1 still fills the first
                // section but zeroes the gated C06520 and second-section items.
                if (D["CKYOTU_T_7_1_10"].I == 1)
                {
                    D["C06520_T_3_1_1"].C = 2;
                }
                else
                {
                    // 連結事業年度終了の日
                    DateTime renketsuShuryouDate = HojinUtility.ConvertToDateTime(D["K01000_T_1_1_60"].S,
                                                                            D["X_JIGYONENDOFROMyy"].I,
                                                                            D["X_JIGYONENDOFROMmm"].I,
                                                                            D["X_JIGYONENDOFROMdd"].I);

                    // Built the same way as the first date, from CKYOTU_T_7_1_101 and
                    // CKYOTU_T_7_1_2 to 4.
                    DateTime lastDate = HojinUtility.ConvertToDateTime(D["CKYOTU_T_7_1_101"].S,
                                                                       D["CKYOTU_T_7_1_2"].I,
                                                                       D["CKYOTU_T_7_1_3"].I,
                                                                       D["CKYOTU_T_7_1_4"].I);

                    // Mode 1 needs a lastDate other than MinValue and a first date strictly later
                    // than it; equal dates or a MinValue lastDate give 0.
                    if (lastDate != DateTime.MinValue && renketsuShuryouDate.CompareTo(lastDate) > 0)
                    {
                        D["C06520_T_3_1_1"].C = 1;
                    }
                    else
                    {
                        D["C06520_T_3_1_1"].C = 0;
                    }
                }
                #endregion

                if (D["C06520_T_3_1_1"].C != 2)
                {
                    // With C06525 visible its three items are copied; otherwise one item each
                    // comes from C06531, C06541 and C06551.
                    if (chuuimiryou == true)
                    {
                        D["C06521_T_1_1_1"].C = D["C06525_T_4_1_1"].C;
                        D["C06521_T_1_1_2"].C = D["C06525_T_4_1_2"].C;
                        D["C06521_T_1_1_3"].C = D["C06525_T_4_2_1"].C;
                    }
                    else
                    {
                        D["C06521_T_1_1_1"].C = D["C06531_T_3_1_3"].C;
                        D["C06521_T_1_1_2"].C = D["C06541_T_2_1_2"].C;
                        D["C06521_T_1_1_3"].C = D["C06551_T_2_1_2"].C;
                    }
                }
                else
                {
                    D["C06521_T_1_1_1"].C = 0;
                    D["C06521_T_1_1_2"].C = 0;
                    D["C06521_T_1_1_3"].C = 0;
                }

                // ⑰
                D["C06521_T_1_1_4"].C = D["C06521_T_1_1_1"].C + D["C06521_T_1_1_2"].C + D["C06521_T_1_1_3"].C;

                if (D["C06520_T_3_1_1"].C != 2)
                {
                    if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString() & menmiryou == true)
                    {
                        // The adjustment applies only to the 外形標準課税法人 class with C06501 visible:
                        // C06501 items 24 and 37 less the other listed C06501 and C06111 items, so
                        // it may be negative.
                        D["C06521_T_1_1_5"].C = D["C06501_T_1_1_24"].C - D["C06501_T_1_1_28"].C -
                                                D["C06501_T_1_1_29"].C - D["C06501_T_1_1_31"].C -
                                                D["C06501_T_1_1_32"].C - D["C06501_T_1_1_34"].C +
                                                D["C06501_T_1_1_37"].C - D["C06501_T_1_1_38"].C -
                                                D["C06501_T_1_1_39"].C - D["C06111_T_1_2_4"].C -
                                                D["C06111_T_2_2_5"].C - D["C06111_T_3_3_8"].C;
                    }
                    else
                    {
                        D["C06521_T_1_1_5"].C = 0;
                    }
                }
                else
                {
                    D["C06521_T_1_1_5"].C = 0;
                }

                // Item 6 is the total plus the adjustment passed through NegativeToZero; the
                // ratio, item 9 and item 11 below are filled only while it is above zero.
                D["C06521_T_1_1_6"].C = Utility.NegativeToZero(D["C06521_T_1_1_4"].C + D["C06521_T_1_1_5"].C);
                // Items 7 and 8 are reset first so they stay 0 when the guarded block is skipped,
                // including when a zero total would be the divisor.
                D["C06521_T_1_1_7"].C = 0;
                D["C06521_T_1_1_8"].C = 0;	// 初期化

                // ⑲
                if (D["C06521_T_1_1_4"].C != 0 && D["C06521_T_1_1_6"].C > 0)
                {
                    // Item 7 is item 1 as a percentage of item 4, through RoundUp; with item 1 at
                    // 80 and item 4 at 100 it is 80.
                    D["C06521_T_1_1_7"].C = Utility.RoundUp(D["C06521_T_1_1_1"].C / D["C06521_T_1_1_4"].C * 100, 0);
                    // Item 8 is set only when the ratio strictly exceeds 0.7; in the example 0.8 >
                    // 0.7, so item 8 is 100 × 0.7 = 70, while a ratio of exactly 0.7 leaves it 0.
                    D["C06521_T_1_1_8"].C = D["C06521_T_1_1_1"].C / D["C06521_T_1_1_4"].C > 0.7M ?
                                            Utility.RoundDown(D["C06521_T_1_1_4"].C * 0.7M, 0) : 0;
                }

                // ⑳
                if (D["C06521_T_1_1_6"].C > 0)
                {
                    // Item 9 follows item 8: 80 − 70 = 10 in the example, and 0 whenever item 8
                    // stayed 0.
                    D["C06521_T_1_1_9"].C = D["C06521_T_1_1_8"].C != 0 ? D["C06521_T_1_1_1"].C - D["C06521_T_1_1_8"].C : 0;
                }
                else
                {
                    D["C06521_T_1_1_9"].C = 0;
                }

                // ①１
                D["C06521_T_1_1_11"].C = D["C06521_T_1_1_6"].C > 0 ? D["C06566_T_8_1_2"].C : 0;

                // ①０
                if (D["C06520_T_3_1_1"].C != 2)
                {
                    // Item 10 is item 6 less items 9 and 11, so it depends on item 11 having been
                    // set just above; it needs CKYOTU_T_14_1_3 nonzero, the 外形標準課税法人 class and a
                    // mode other than 2, and every other path writes 0.
                    if (D["CKYOTU_T_14_1_3"].I == 0)
                    {
                        D["C06521_T_1_1_10"].C = 0;
                    }
                    else if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString())
                    {
                        D["C06521_T_1_1_10"].C = D["C06521_T_1_1_6"].C - D["C06521_T_1_1_9"].C - D["C06521_T_1_1_11"].C;
                    }
                    else
                    {
                        D["C06521_T_1_1_10"].C = 0;
                    }
                }
                else
                {
                    D["C06521_T_1_1_10"].C = 0;
                }

                #region "別表七(一)の一に転記(課税留保金額の計算)"
                // Rows 2_2 and 2_3 copy H05010 rows 3_3 and 3_4 only in mode 0 and when the class
                // is 外形標準課税法人 or CKYOTU_T_14_1_4 is 1; column 3 of each is H05010 column 1 plus
                // column 2.
                if (D["C06520_T_3_1_1"].C == 0)
                {
                    if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString() ||
                        D["CKYOTU_T_14_1_4"].I == 1)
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
                    // Row 2_4 is row 2_1 − row 2_2 + row 2_3 for each column, with row 2_1 read as
                    // it stands in D; columns 2 and 3 drive the choices below.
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
                    if (kigyou == true)
                    {
                        // With C06523 visible, a nonzero C06523_T_4_2_2 selects C06523_T_4_1_2.
                        // When 2_1_2 and 2_1_10 are both zero, 2_2_9 is used if nonzero, else the
                        // row 2_4 rule. When either is positive, 2_1_2 is added to 2_2_9, or to
                        // 2_1_10 if 2_2_9 is zero. All other cases give 0.
                        if (D["C06523_T_4_2_2"].C != 0)
                        {
                            D["C06520_T_1_2_1"].C = D["C06523_T_4_1_2"].C;
                        }
                        else if (D["C06523_T_2_1_2"].C == 0 && D["C06523_T_2_1_10"].C == 0)
                        {
                            if (D["C06523_T_2_2_9"].C == 0)
                            {
                                // Takes the larger of row 2_4 columns 3 and 2, floored by the test
                                // to 0 when neither is positive: −5 and 30 give 30, while −5 and
                                // −2 give 0.
                                D["C06520_T_1_2_1"].C = (D["C06520_T_2_4_2"].C > 0 || D["C06520_T_2_4_3"].C > 0) ? Math.Max(D["C06520_T_2_4_3"].C, D["C06520_T_2_4_2"].C) : 0;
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
                        D["C06520_T_1_2_1"].C = (D["C06520_T_2_4_2"].C > 0 || D["C06520_T_2_4_3"].C > 0) ? Math.Max(D["C06520_T_2_4_3"].C, D["C06520_T_2_4_2"].C) : 0;
                    }
                }
                else
                {
                    D["C06520_T_1_2_1"].C = 0;
                }

                if (D["C06520_T_3_1_1"].C == 0)
                {
                    // Item 2 takes K01000_T_3_1_2 only when a row 2_4 column or one of the two
                    // C06523 items is positive; otherwise it is 0, which makes item 3 zero.
                    if ((D["C06520_T_2_4_2"].C > 0 || D["C06520_T_2_4_3"].C > 0 ||
                        D["C06523_T_2_1_10"].C > 0 || D["C06523_T_2_1_2"].C > 0))
                    {
                        D["C06521_T_1_2_2"].C = D["K01000_T_3_1_2"].C;
                    }
                    else
                    {
                        D["C06521_T_1_2_2"].C = 0;
                    }
                }
                else
                {
                    D["C06521_T_1_2_2"].C = 0;
                }

                // Item 3 is C06520_T_1_2_1 × item 2 / 12 through RoundDown; 1200 with item 2 at 6
                // gives 600.
                D["C06521_T_1_2_3"].C = Utility.RoundDown(D["C06520_T_1_2_1"].C * D["C06521_T_1_2_2"].C / 12, 0);

                if (D["C06520_T_3_1_1"].C == 0)
                {
                    if (kigyou == true)
                    {
                        // Item 4 sums five C06523 items when C06523 is visible, else takes
                        // C06524_T_1_2_14 when C06524 is visible; C06523 wins when both are.
                        D["C06521_T_1_2_4"].C = D["C06523_T_1_1_2"].C + D["C06523_T_1_1_4"].C +
                                               D["C06523_T_1_1_6"].C + D["C06523_T_2_2_6"].C + D["C06523_T_3_1_5"].C;
                    }
                    else if (pcMiryou == true)
                    {
                        D["C06521_T_1_2_4"].C = D["C06524_T_1_2_14"].C;
                    }
                    else
                    { D["C06521_T_1_2_4"].C = 0; }
                }
                else
                {
                    D["C06521_T_1_2_4"].C = 0;
                }

                // Item 5 goes negative when item 4 exceeds item 3; nothing here clamps it.
                D["C06521_T_1_2_5"].C = D["C06521_T_1_2_3"].C - D["C06521_T_1_2_4"].C;

                // Item 6 caps item 5 at the first threshold, 100000000000 × K01000_T_3_1_2 / 12,
                // which is 100000000000 itself when that value is 12. The thresholds read
                // K01000_T_3_1_2 directly rather than item 2, so they do not drop to zero in mode
                // 1.
                D["C06521_T_1_2_6"].C = Math.Min(D["C06521_T_1_2_5"].C,
                                                 Utility.RoundDown(100000000000M * D["K01000_T_3_1_2"].C / 12, 0));

                // okutempCalc1 is five times the first threshold. Item 7 is 5% of the part of item
                // 5 between the two thresholds: 300000000000 gives (300000000000 − 100000000000) ×
                // 0.05 = 10000000000. Below the first threshold item 6 equals item 5, so item 7 is
                // 0.
                Decimal okutempCalc1 = Utility.RoundDown(500000000000M * D["K01000_T_3_1_2"].C / 12, 0);
                if (okutempCalc1 >= D["C06521_T_1_2_5"].C)
                {
                    D["C06521_T_1_2_7"].C = Utility.RoundDown((D["C06521_T_1_2_5"].C - D["C06521_T_1_2_6"].C) * 0.05M, 0);
                }
                else
                {
                    // Above the second threshold only the full band counts: (500000000000 −
                    // 100000000000) × 0.05 = 20000000000 when the value is 12.
                    D["C06521_T_1_2_7"].C = Utility.RoundDown((okutempCalc1 - D["C06521_T_1_2_6"].C) * 0.05M, 0);
                }

                // okutempCalc2 is ten times the first threshold. Item 8 is 2.5% of item 5 between
                // the second and third thresholds, so 700000000000 gives 5000000000. Below the
                // second threshold the difference is negative and goes through NegativeToZero.
                Decimal okutempCalc2 = Utility.RoundDown(1000000000000M * D["K01000_T_3_1_2"].C / 12, 0);
                if (okutempCalc2 >= D["C06521_T_1_2_5"].C)
                {
                    D["C06521_T_1_2_8"].C =
                        Utility.NegativeToZero(Utility.RoundDown((D["C06521_T_1_2_5"].C - okutempCalc1) * 0.025M, 0));
                }
                else
                {
                    D["C06521_T_1_2_8"].C = Utility.RoundDown((okutempCalc2 - okutempCalc1) * 0.025M, 0);
                }

                // Item 10 is filled only for the 外形標準課税法人 class in mode 0; every other path writes
                // 0.
                if (D["C06520_T_3_1_1"].C == 0)
                {
                    if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString())
                    {
                        if (D["C06520_T_2_4_2"].C > 0 || D["C06520_T_2_4_3"].C > 0 ||
                            D["C06523_T_2_1_10"].C > 0 || D["C06523_T_2_1_2"].C > 0)
                        {
                            // When any tested item is positive, item 10 is the band sum of items 6
                            // + 7 + 8, unless C06523 is visible and C06523_T_2_1_10 is negative,
                            // in which case that value is taken as is.
                            if (kigyou == true)
                            {
                                D["C06521_T_1_2_10"].C = D["C06523_T_2_1_10"].C < 0
                                    ? D["C06523_T_2_1_10"].C
                                    : D["C06521_T_1_2_6"].C + D["C06521_T_1_2_7"].C + D["C06521_T_1_2_8"].C;
                            }
                            else
                            {
                                D["C06521_T_1_2_10"].C = D["C06521_T_1_2_6"].C + D["C06521_T_1_2_7"].C +
                                                         D["C06521_T_1_2_8"].C;
                            }
                        }
                        else
                        {
                            if (kigyou == true)
                            {
                                // With nothing positive, item 10 is C06523_T_2_1_10 when C06523 is
                                // visible and 2_1_2 or 2_1_10 is nonzero, else the larger row 2_4
                                // column.
                                if (D["C06523_T_2_1_2"].C == 0 && D["C06523_T_2_1_10"].C == 0)
                                {
                                    // Unlike C06520_T_1_2_1, this larger value is not floored at
                                    // 0, so columns of −5 and −2 give −2.
                                    D["C06521_T_1_2_10"].C = Math.Max(D["C06520_T_2_4_3"].C, D["C06520_T_2_4_2"].C);
                                }
                                else
                                {
                                    D["C06521_T_1_2_10"].C = D["C06523_T_2_1_10"].C;
                                }
                            }
                            else
                            {
                                D["C06521_T_1_2_10"].C = Math.Max(D["C06520_T_2_4_3"].C, D["C06520_T_2_4_2"].C);
                            }
                        }
                    }
                    else
                    {
                        D["C06521_T_1_2_10"].C = 0;
                    }
                }
                else
                {
                    D["C06521_T_1_2_10"].C = 0;
                }

                // Item 13 totals items 11, 12 and 14, read as they stand in D.
                D["C06521_T_1_2_13"].C = D["C06521_T_1_2_11"].C + D["C06521_T_1_2_12"].C + D["C06521_T_1_2_14"].C;

                if (D["CKYOTU_T_14_1_3"].I == 0)
                {
                    D["C06521_T_1_2_9"].C = 0;
                }
                else
                {
                    // Item 9 allocates item 10 by item 12 / item 13: 1000 × 3 / 4 = 750. A zero
                    // item 13 passes item 10 through whole instead of dividing, and
                    // CKYOTU_T_14_1_3 of 0 forces 0.
                    D["C06521_T_1_2_9"].C = D["C06521_T_1_2_13"].C != 0
                        ? Utility.RoundDown(D["C06521_T_1_2_10"].C * D["C06521_T_1_2_12"].C / D["C06521_T_1_2_13"].C, 0)
                        : D["C06521_T_1_2_10"].C;
                }
                #endregion
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        #endregion
    }
}
