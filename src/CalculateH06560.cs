/*
 * Computes the H06560 statement in one pass. Row totals from table H065601 feed items 19, 20, 3
 * and 4, and those give summary items 5 to 18. Item 15 is then shared out over eight H06560_T_3_2
 * entries in order. Each remaining amount is classed against a cutoff four years before the date
 * built from the K01000_T_2_1 fields. Rows dated before the cutoff pool into one combined slot,
 * while later rows and the total row each take the next free slot in the 3_7 and 3_8 output
 * blocks. Steps must run in order, because each one reads items written above it.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    public class CalculateH06560 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// The returned name matches the prefix of the H06560_ keys that Calculate fills.
        /// </summary>
        public string FormName
        {
            get
            {
                return "H06560"; // フォーム名
            }
        }

        /// <summary>
        /// yearsAgo is computed first because the classification loop compares each row date with
        /// it, and the table loop must finish before the summary items, since items 19, 20, 3 and 4
        /// come only from its totals.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 26.12.3 帳表追加の為ローカル計算
                // 4年以上前の日付の取得
                DateTime yearsAgo = HojinUtility.DateTimeAddYears(HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I), -4);
                // テーブルのループ
                decimal cTemotoTotal = 0;
                decimal cTaTemotoTotal = 0;
                // Building-subset rows add to both c19Total and c20Total, so c20Total is the part
                // of c19Total that came from those rows.
                decimal c19Total = 0;
                decimal c20Total = 0;

                // This is reset to item 15 before the allocation loop, which spends it down entry
                // by entry.
                decimal cKabutsuTotal = 0;
                foreach (DataRow row in D.T.Tables["H065601"].Rows)
                {
                    // BeginEdit holds the row's writes as a proposed version until EndEdit commits
                    // them together.
                    row.BeginEdit();
                    // 5
                    row["C5"] = Utility.GengoNo(row["C6"].ToString());  // 開始
                    row["C10"] = Utility.GengoNo(row["C11"].ToString());// 終了
                    // 18
                    row["C18"] = (decimal)row["C16"] - (decimal)row["C17"];
                    // Rows whose C15 label matches none of the four cases still get C18 but add to
                    // no total.
                    switch (row["C15"].ToString())
                    {
                        case "(11)欄":
                            c19Total += (decimal)row["C18"];
                            break;
                        case "(11)欄(うち建物等)":
                            c19Total += (decimal)row["C18"];
                            c20Total += (decimal)row["C18"];
                            break;
                        case "(13)欄":
                            cTemotoTotal += (decimal)row["C18"];
                            break;
                        case "(13)欄(うち建物等)":
                            cTemotoTotal += (decimal)row["C18"];
                            cTaTemotoTotal += (decimal)row["C18"];
                            break;
                    }

                    //行終了
                    row.EndEdit();
                }
                // 3.評価損の損金不算入額の計算に関する明細書
                // 日付
                for (int i = 0; i <= 15; i++)
                {
                    // Converts sixteen entries, each taking key 1+5i from key 2+5i; for example,
                    // i=15 writes key 76 from key 77.
                    D[string.Format("H06560_T_3_1_{0}", 1 + 5 * i)].I = Utility.GengoNo(D[string.Format("H06560_T_3_1_{0}", 2 + 5 * i)].S);
                }
                // （２）評価損の損金算入額の基となる資産
                D["H06560_T_2_1_19"].C = c19Total; // 19
                // Items 19 and 20 are read back at once for item 5, which adds 14/100 of (19 minus
                // 20) and 7/100 of 20, each part put through RoundDown separately. For example,
                // 1,000,000 and 300,000 give 98,000 plus 21,000, which is 119,000. Item 6 does the
                // same with items 3 and 4 at 15 and 8. Item 7 is 5 plus 6, item 10 is the smaller
                // of 7 and 9, and item 12 is 10 minus the given item 11, through NegativeToZero.
                D["H06560_T_2_1_20"].C = c20Total; // 20

                // 3
                D["H06560_T_2_1_3"].C = cTemotoTotal; //手元計

                // 4
                D["H06560_T_2_1_4"].C = cTaTemotoTotal; //うち建物等

                // 5
                D["H06560_T_2_1_5"].C = Utility.RoundDown((D["H06560_T_2_1_19"].C - D["H06560_T_2_1_20"].C) * 14 / 100, 0) +
                Utility.RoundDown(D["H06560_T_2_1_20"].C * 7 / 100, 0);

                // 6
                D["H06560_T_2_1_6"].C = Utility.RoundDown((D["H06560_T_2_1_3"].C - D["H06560_T_2_1_4"].C) * 15 / 100, 0) +
                Utility.RoundDown(D["H06560_T_2_1_4"].C * 8 / 100, 0);

                // 7
                D["H06560_T_2_1_7"].C = D["H06560_T_2_1_5"].C + D["H06560_T_2_1_6"].C;

                // 9
                D["H06560_T_2_1_9"].C = Utility.RoundDown(D["H06560_T_2_1_8"].C * 20 / 100, 0);

                // 10
                D["H06560_T_2_1_10"].C = Math.Min(D["H06560_T_2_1_7"].C, D["H06560_T_2_1_9"].C);

                // 12
                D["H06560_T_2_1_12"].C = Utility.NegativeToZero(D["H06560_T_2_1_10"].C - D["H06560_T_2_1_11"].C);

                // 14
                D["H06560_T_3_2_80"].C = D["H06560_T_3_2_1"].C +
                D["H06560_T_3_2_2"].C +
                D["H06560_T_3_2_3"].C +
                D["H06560_T_3_2_4"].C +
                D["H06560_T_3_2_5"].C +
                D["H06560_T_3_2_6"].C +
                D["H06560_T_3_2_7"].C +
                D["H06560_T_3_2_8"].C;

                // Item 13 is 9 minus 10 only when item 14 is nonzero, and item 15 caps it at item
                // 14, so with no entries in 3_2 the whole second branch yields zero.
                D["H06560_T_2_1_14"].C = D["H06560_T_3_2_80"].C;

                // 13
                D["H06560_T_2_1_13"].C = (D["H06560_T_2_1_14"].C != 0) ? (D["H06560_T_2_1_9"].C - D["H06560_T_2_1_10"].C) : 0;

                // 15
                D["H06560_T_2_1_15"].C = Math.Min(D["H06560_T_2_1_13"].C, D["H06560_T_2_1_14"].C);

                // 17
                D["H06560_T_2_1_17"].C = Utility.NegativeToZero(D["H06560_T_2_1_15"].C - D["H06560_T_2_1_16"].C);

                // 18
                D["H06560_T_2_1_18"].C = D["H06560_T_2_1_12"].C + D["H06560_T_2_1_17"].C;

                // （３）損金経理により資産評価損を計上している場合の損金不算入額の計算
                //イ
                cKabutsuTotal = D["H06560_T_2_1_15"].C;
                // Item 15 is handed out in entry order, each entry taking the smaller of itself
                // and what is left. For example, a budget of 500 over entries 300 and 400 gives
                // 300, then 200, then 0 for the rest. A negative entry becomes 0 and uses none of
                // the budget.
                for (int i = 0; i <= 7; i++)
                {
                    string targetKey = string.Format("H06560_T_3_3_{0}", 1 + i);

                    D[targetKey].C = Utility.NegativeToZero(Math.Min(D[string.Format("H06560_T_3_2_{0}", 1 + i)].C, cKabutsuTotal));

                    cKabutsuTotal = cKabutsuTotal - D[targetKey].C;
                }

                //ロ
                for (int i = 0; i <= 6; i++)
                {
                    // The indexes are shifted by one: 3_4_k is 3_2_(k+1) minus 3_3_(k+1), so entry
                    // 1 has no 3_4 remainder. With the example above, 3_4_1 is 400 minus 200,
                    // which is 200.
                    D[string.Format("H06560_T_3_4_{0}", 1 + i)].C = D[string.Format("H06560_T_3_2_{0}", 2 + i)].C - D[string.Format("H06560_T_3_3_{0}", 2 + i)].C;
                }
                D["H06560_T_3_3_80"].C = D["H06560_T_3_3_1"].C +
                D["H06560_T_3_3_2"].C +
                D["H06560_T_3_3_3"].C +
                D["H06560_T_3_3_4"].C +
                D["H06560_T_3_3_5"].C +
                D["H06560_T_3_3_6"].C +
                D["H06560_T_3_3_7"].C +
                D["H06560_T_3_3_8"].C;

                // This total adds seven 3_4 remainders and seven 3_5 values.
                D["H06560_T_3_4_80"].C = D["H06560_T_3_4_1"].C +
                D["H06560_T_3_4_2"].C +
                D["H06560_T_3_4_3"].C +
                D["H06560_T_3_4_4"].C +
                D["H06560_T_3_4_5"].C +
                D["H06560_T_3_4_6"].C +
                D["H06560_T_3_4_7"].C +
                D["H06560_T_3_5_1"].C +
                D["H06560_T_3_5_2"].C +
                D["H06560_T_3_5_3"].C +
                D["H06560_T_3_5_4"].C +
                D["H06560_T_3_5_5"].C +
                D["H06560_T_3_5_6"].C +
                D["H06560_T_3_5_7"].C;

                //ハ
                D["H06560_T_3_2_90"].C = D["H06560_T_2_1_7"].C;
                D["H06560_T_3_3_90"].C = D["H06560_T_2_1_10"].C;
                // Item 10 is at most item 7, so this difference is never negative.
                D["H06560_T_3_4_90"].C = D["H06560_T_3_2_90"].C - D["H06560_T_3_3_90"].C;

                //ニ
                D["H06560_T_3_5_90"].C = D["H06560_T_2_1_11"].C;

                //ホ
                // 26.12.3 （ホ）の計算には（ロ）の合計と（ハ）の各数値が必要なのでまとめる
                D["H06560_T_3_4_99"].C = D["H06560_T_3_4_80"].C + D["H06560_T_3_4_90"].C + D["H06560_T_3_5_90"].C;

                // 6
                // 4年前の日付が、期中か期首かを比較して処理区分を確定
                // 処理区分の初期値は２（期中）
                int sashikii = 2;
                // Each of the seven rows is classed as follows: 0 when 3_4 plus 3_5 is zero, 1
                // when its date falls before yearsAgo, and otherwise the next free slot number,
                // starting at 2. For example, rows dated new, old, new get 2, 1 and 3, and the
                // counter ends at 4.
                for (int i = 0; i <= 6; i++)
                {
                    string targetKey = string.Format("H06560_T_3_6_{0}", 1 + i);

                    // 評価損の額が存在しない場合
                    if ((D[string.Format("H06560_T_3_4_{0}", 1 + i)].C + D[string.Format("H06560_T_3_5_{0}", 1 + i)].C) == 0)
                    {
                        D[targetKey].I = 0;
                    }
                    // 評価損の額が存在する場合
                    else
                    {
                        // 日付の比較
                        DateTime chosa = HojinUtility.ConvertToDateTime(
                                D[string.Format("H06560_T_3_1_{0}", 12 + (10 * i))].S,
                                D[string.Format("H06560_T_3_1_{0}", 13 + (10 * i))].I,
                                D[string.Format("H06560_T_3_1_{0}", 14 + (10 * i))].I,
                                D[string.Format("H06560_T_3_1_{0}", 15 + (10 * i))].I);

                        // 調査日が4年前の日付より「前」なら「調査」、「当日以後」なら「期中」
                        if (chosa.CompareTo(yearsAgo) < 0)
                        {
                            // 調査
                            D[targetKey].I = 1;
                        }
                        else
                        {
                            // 期中orスライド
                            D[targetKey].I = sashikii;
                            // The counter left after the loop becomes 3_6_8 when 3_4_90 plus
                            // 3_5_90 is nonzero. If all seven rows take slots 2 to 8, it wraps to
                            // 0, which makes 3_6_8 zero and skips the block that fills the total
                            // row.
                            sashikii++;
                            if (sashikii > 8)
                            {
                                sashikii = 0;
                            }
                        }
                    }
                }

                // 8
                D["H06560_T_3_6_8"].I = ((D["H06560_T_3_4_90"].C + D["H06560_T_3_5_90"].C) != 0) ? sashikii : 0;
                // 26.12.3 帳票上の「計」欄に4年以内に発生したものはあり得ない（単一法人）ので判定処理は入れない
                // 7
                for (int i = 0; i <= 7; i++)
                {
                    // Blanks the eight output groups and their 3_8 amounts, so that groups not
                    // filled below end up empty or zero.
                    for (int j = 2; j <= 10; j++)
                    {
                        if (j == 2 || j == 7)
                        {
                            D[string.Format("H06560_T_3_7_{0}", 2 + (10 * i))].S = "";
                            D[string.Format("H06560_T_3_7_{0}", 7 + (10 * i))].S = "";
                        }
                        else
                        {
                            D[string.Format("H06560_T_3_7_{0}", 3 + (10 * i))].I = 0;
                            D[string.Format("H06560_T_3_7_{0}", 4 + (10 * i))].I = 0;
                            D[string.Format("H06560_T_3_7_{0}", 5 + (10 * i))].I = 0;
                            D[string.Format("H06560_T_3_7_{0}", 8 + (10 * i))].I = 0;
                            D[string.Format("H06560_T_3_7_{0}", 9 + (10 * i))].I = 0;
                            D[string.Format("H06560_T_3_7_{0}", 10 + (10 * i))].I = 0;
                        }
                    }
                    D[string.Format("H06560_T_3_8_{0}", 1 + i)].C = 0;
                }

                // 26.12.03 スライド分の項目の集計（帳票ビューには無い）
                int slideCount = 0;
                decimal slideTotal = 0;
                // Second pass over the classes: class 0 is skipped, class 1 rows are pooled, and
                // classes 2 to 8 each fill their own slot.
                for (int i = 0; i <= 6; i++)
                {
                    string ijiKey = string.Format("H06560_T_3_6_{0}", 1 + i);
                    string hyokaKey = string.Format("H06560_T_3_4_{0}", 1 + i);
                    string kekkiKey = string.Format("H06560_T_3_5_{0}", 1 + i);
                    switch (D[ijiKey].I)
                    {
                        case 0:
                            // 何もしない
                            break;
                        // Only the first class 1 row copies its dates into slot 0 (keys 2 to 5 and
                        // 7 to 10), while every class 1 row adds its amount to slideTotal.
                        case 1:
                            // スライド項目の初出時なので、帳票ビューに反映
                            if (slideCount == 0)
                            {
                                D["H06560_T_3_7_2"].S = D[string.Format("H06560_T_3_1_{0}", 12 + (10 * i))].S;
                                D["H06560_T_3_7_3"].I = D[string.Format("H06560_T_3_1_{0}", 13 + (10 * i))].I;
                                D["H06560_T_3_7_4"].I = D[string.Format("H06560_T_3_1_{0}", 14 + (10 * i))].I;
                                D["H06560_T_3_7_5"].I = D[string.Format("H06560_T_3_1_{0}", 15 + (10 * i))].I;

                                D["H06560_T_3_7_7"].S = D[string.Format("H06560_T_3_1_{0}", 17 + (10 * i))].S;
                                D["H06560_T_3_7_8"].I = D[string.Format("H06560_T_3_1_{0}", 18 + (10 * i))].I;
                                D["H06560_T_3_7_9"].I = D[string.Format("H06560_T_3_1_{0}", 19 + (10 * i))].I;
                                D["H06560_T_3_7_10"].I = D[string.Format("H06560_T_3_1_{0}", 20 + (10 * i))].I;

                                slideTotal += D[hyokaKey].C + D[kekkiKey].C;
                                slideCount++;
                            }
                            else
                            {
                                slideTotal += D[hyokaKey].C + D[kekkiKey].C;
                            }
                            break;
                        default:
                            // それ以外の場合は期中な上、１回しか出てこないので直接の出力
                            int outIndex = D[ijiKey].I - 2;
                            // Each slot class maps to a ten-key group; for example, class 3 gives
                            // outIndex 1, which writes keys 22 to 25 and 27 to 30 and amount
                            // 3_8_3.
                            D[string.Format("H06560_T_3_7_{0}", 12 + (10 * outIndex))].S = D[string.Format("H06560_T_3_1_{0}", 12 + (10 * i))].S;
                            D[string.Format("H06560_T_3_7_{0}", 13 + (10 * outIndex))].I = D[string.Format("H06560_T_3_1_{0}", 13 + (10 * i))].I;
                            D[string.Format("H06560_T_3_7_{0}", 14 + (10 * outIndex))].I = D[string.Format("H06560_T_3_1_{0}", 14 + (10 * i))].I;
                            D[string.Format("H06560_T_3_7_{0}", 15 + (10 * outIndex))].I = D[string.Format("H06560_T_3_1_{0}", 15 + (10 * i))].I;

                            D[string.Format("H06560_T_3_7_{0}", 17 + (10 * outIndex))].S = D[string.Format("H06560_T_3_1_{0}", 17 + (10 * i))].S;
                            D[string.Format("H06560_T_3_7_{0}", 18 + (10 * outIndex))].I = D[string.Format("H06560_T_3_1_{0}", 18 + (10 * i))].I;
                            D[string.Format("H06560_T_3_7_{0}", 19 + (10 * outIndex))].I = D[string.Format("H06560_T_3_1_{0}", 19 + (10 * i))].I;
                            D[string.Format("H06560_T_3_7_{0}", 20 + (10 * outIndex))].I = D[string.Format("H06560_T_3_1_{0}", 20 + (10 * i))].I;

                            D[string.Format("H06560_T_3_8_{0}", 2 + outIndex)].C = (D[hyokaKey].C + D[kekkiKey].C);
                            break;
                    }
                }
                // This is written even when no class 1 row exists, in which case it stays zero.
                D["H06560_T_3_8_1"].C = slideTotal;
                // スライドの項目があった場合
                if (D["H06560_T_3_6_8"].I != 0)
                {
                    // 3_6_8 is either 0 or a value from 2 to 8, so outIndex runs from 0 to 6. For
                    // example, a value of 4 fills keys 32 to 35 and 37 to 40 and amount 3_8_4,
                    // using the fiscal year dates.
                    int outIndex = D["H06560_T_3_6_8"].I - 2;
                    D[string.Format("H06560_T_3_7_{0}", 12 + (10 * outIndex))].S = D["K01000_T_1_1_60"].S;
                    D[string.Format("H06560_T_3_7_{0}", 13 + (10 * outIndex))].I = D["X_JIGYONENDOFROMyy"].I;
                    D[string.Format("H06560_T_3_7_{0}", 14 + (10 * outIndex))].I = D["X_JIGYONENDOFROMmm"].I;
                    D[string.Format("H06560_T_3_7_{0}", 15 + (10 * outIndex))].I = D["X_JIGYONENDOFROMdd"].I;
                    D[string.Format("H06560_T_3_7_{0}", 17 + (10 * outIndex))].S = D["K01000_T_1_1_61"].S;
                    D[string.Format("H06560_T_3_7_{0}", 18 + (10 * outIndex))].I = D["X_JIGYONENDOTOyy"].I;
                    D[string.Format("H06560_T_3_7_{0}", 19 + (10 * outIndex))].I = D["X_JIGYONENDOTOmm"].I;
                    D[string.Format("H06560_T_3_7_{0}", 20 + (10 * outIndex))].I = D["X_JIGYONENDOTOdd"].I;

                    D[string.Format("H06560_T_3_8_{0}", 2 + outIndex)].C = D["H06560_T_3_4_90"].C + D["H06560_T_3_5_90"].C;
                }
            }
            catch (Exception ex_)
            {
                // Failures from any step, such as a C16 value that is not decimal, reach the
                // caller here.
                throw ex_;
            }
        }

        #endregion
    }
}
