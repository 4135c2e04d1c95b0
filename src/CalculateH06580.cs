/*
 * Builds the H06580 output form from other forms' values, all read and written through the
 * DataManager passed to Calculate, keyed by strings such as "H06581_T_2_1_4", with each entry used
 * as an amount (C), a string (S) or an integer (I). Calculate first copies amounts and their
 * eight-field detail groups from H06090, H06520 and H06600 into H06581 rows, clearing each group
 * whose amount is zero. It then fills integer slots from string slots with Utility.GengoNo and
 * sums H06581 rows into totals. Last, it maps those totals and values from other forms into three
 * H06580 columns (_2_1, _2_2, _2_3), each with a sum in row 99, plus the H06580_T_1_1 block. Each
 * stage reads cells written by earlier ones, so the order of the steps must be kept.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Implements ICalculate with no fields, so each call works only through the DataManager it is
    /// given and keeps nothing between calls.
    /// </summary>
    public class CalculateH06580 : ICalculate
    {
        #region プロパティ

        /// <summary>
        /// フォーム名を取得します。
        /// </summary>
        public string FormName
        {
            // Fixed identifier "H06580", the same prefix as the output keys written in the final
            // sections of Calculate.
            get { return "H06580"; }
        }

        #endregion

        #region 計算処理

        /// <summary>
        /// 登録されている計算をおこないます。
        /// </summary>
        /// <param name="D">DataManager</param>
        /// <param name="eventArgs_">イベント</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // An exception from any lookup or Utility call goes back to the caller, and cells
            // already written before the failure keep their new values.
            try
            {
                /********************
                *    様式第６号表    *
                ********************/

                for (int Index = 0; Index <= 1; Index++)
                {
                    #region 欠損金の繰戻し

                    // 当期欠損金額
                    D[String.Format("H06581_T_2_1_{0}", 4 + Index)].C
                        = D[String.Format("H06090_T_2_3_{0}", 1 + Index * 2)].C;

                    // Two rows are handled, Index 0 and 1, with their amounts in keys 4 and 5.
                    // Only a nonzero amount carries its detail group across. For Index 1 the group
                    // goes to keys 32–35 and 37–40 and comes from H06090 keys 109, 10–12, 113 and
                    // 14–16, so offset 36 in the target is never written here.
                    if (D[String.Format("H06581_T_2_1_{0}", 4 + Index)].C != 0)
                    {
                        // In the source the two string fields use numbers in the 100s (101 and 105
                        // plus 8 per row), while the integer fields use 2–4 and 6–8. In the target
                        // the strings sit at offsets 22 and 27, each just before its three
                        // integers.
                        D[String.Format("H06581_T_1_1_{0}", 22 + Index * 10)].S
                            = D[String.Format("H06090_T_2_1_{0}", 101 + Index * 8)].S;
                        D[String.Format("H06581_T_1_1_{0}", 23 + Index * 10)].I
                            = D[String.Format("H06090_T_2_1_{0}", 2 + Index * 8)].I;
                        D[String.Format("H06581_T_1_1_{0}", 24 + Index * 10)].I
                            = D[String.Format("H06090_T_2_1_{0}", 3 + Index * 8)].I;
                        D[String.Format("H06581_T_1_1_{0}", 25 + Index * 10)].I
                            = D[String.Format("H06090_T_2_1_{0}", 4 + Index * 8)].I;
                        D[String.Format("H06581_T_1_1_{0}", 27 + Index * 10)].S
                            = D[String.Format("H06090_T_2_1_{0}", 105 + Index * 8)].S;
                        D[String.Format("H06581_T_1_1_{0}", 28 + Index * 10)].I
                            = D[String.Format("H06090_T_2_1_{0}", 6 + Index * 8)].I;
                        D[String.Format("H06581_T_1_1_{0}", 29 + Index * 10)].I
                            = D[String.Format("H06090_T_2_1_{0}", 7 + Index * 8)].I;
                        D[String.Format("H06581_T_1_1_{0}", 30 + Index * 10)].I
                            = D[String.Format("H06090_T_2_1_{0}", 8 + Index * 8)].I;
                    }
                    else
                    {
                        // Clearing to "" and 0 keeps a detail group from an earlier call from
                        // staying next to an amount that is now zero.
                        D[String.Format("H06581_T_1_1_{0}", 22 + Index * 10)].S = "";
                        D[String.Format("H06581_T_1_1_{0}", 23 + Index * 10)].I = 0;
                        D[String.Format("H06581_T_1_1_{0}", 24 + Index * 10)].I = 0;
                        D[String.Format("H06581_T_1_1_{0}", 25 + Index * 10)].I = 0;
                        D[String.Format("H06581_T_1_1_{0}", 27 + Index * 10)].S = "";
                        D[String.Format("H06581_T_1_1_{0}", 28 + Index * 10)].I = 0;
                        D[String.Format("H06581_T_1_1_{0}", 29 + Index * 10)].I = 0;
                        D[String.Format("H06581_T_1_1_{0}", 30 + Index * 10)].I = 0;
                    }
                    #endregion

                    #region 中間納付額の控除若しくは還付

                    // 当期確定法人税額
                    D[String.Format("H06581_T_2_1_{0}", 15 + Index)].C
                        = D[String.Format("H06520_T_2_3_{0}", 1 + Index)].C;

                    // The same pattern applied to H06520. Here the amount source key moves by 1
                    // per row (H06520_T_2_3_1 and _2), where the H06090 block above moves by 2.
                    // The target groups are 102–110 and 112–120.
                    if (D[String.Format("H06581_T_2_1_{0}", 15 + Index)].C != 0)
                    {
                        D[String.Format("H06581_T_1_1_{0}", 102 + Index * 10)].S
                            = D[String.Format("H06520_T_2_1_{0}", 101 + Index * 8)].S;
                        D[String.Format("H06581_T_1_1_{0}", 103 + Index * 10)].I
                            = D[String.Format("H06520_T_2_1_{0}", 2 + Index * 8)].I;
                        D[String.Format("H06581_T_1_1_{0}", 104 + Index * 10)].I
                            = D[String.Format("H06520_T_2_1_{0}", 3 + Index * 8)].I;
                        D[String.Format("H06581_T_1_1_{0}", 105 + Index * 10)].I
                            = D[String.Format("H06520_T_2_1_{0}", 4 + Index * 8)].I;
                        D[String.Format("H06581_T_1_1_{0}", 107 + Index * 10)].S
                            = D[String.Format("H06520_T_2_1_{0}", 105 + Index * 8)].S;
                        D[String.Format("H06581_T_1_1_{0}", 108 + Index * 10)].I
                            = D[String.Format("H06520_T_2_1_{0}", 6 + Index * 8)].I;
                        D[String.Format("H06581_T_1_1_{0}", 109 + Index * 10)].I
                            = D[String.Format("H06520_T_2_1_{0}", 7 + Index * 8)].I;
                        D[String.Format("H06581_T_1_1_{0}", 110 + Index * 10)].I
                            = D[String.Format("H06520_T_2_1_{0}", 8 + Index * 8)].I;
                    }
                    else
                    {
                        // Cleared for the same reason as the block above, so stale text and
                        // integers cannot follow a zeroed amount.
                        D[String.Format("H06581_T_1_1_{0}", 102 + Index * 10)].S = "";
                        D[String.Format("H06581_T_1_1_{0}", 103 + Index * 10)].I = 0;
                        D[String.Format("H06581_T_1_1_{0}", 104 + Index * 10)].I = 0;
                        D[String.Format("H06581_T_1_1_{0}", 105 + Index * 10)].I = 0;
                        D[String.Format("H06581_T_1_1_{0}", 107 + Index * 10)].S = "";
                        D[String.Format("H06581_T_1_1_{0}", 108 + Index * 10)].I = 0;
                        D[String.Format("H06581_T_1_1_{0}", 109 + Index * 10)].I = 0;
                        D[String.Format("H06581_T_1_1_{0}", 110 + Index * 10)].I = 0;
                    }
                    #endregion
                }

                // 特別控除、還付又は納付の金額の計算に関する明細書

                for (int Index = 0; Index <= 4; Index++)
                {
                    // The flag is checked again on every pass. Only the exact string "選択" copies
                    // the two amounts. For Index 2 these are keys 24 and 124, from H06600_T_6_3_3
                    // and _8. Any other value zeroes both, which in turn clears both detail groups
                    // below.
                    if (D["H06600_T_6_1_1"].S == "選択")
                    {
                        D[String.Format("H06581_T_2_1_{0}", 22 + Index)].C
                            = D[String.Format("H06600_T_6_3_{0}", 1 + Index)].C;
                        D[String.Format("H06581_T_2_1_{0}", 122 + Index)].C
                            = D[String.Format("H06600_T_6_3_{0}", 6 + Index)].C;
                    }
                    else
                    {
                        D[String.Format("H06581_T_2_1_{0}", 22 + Index)].C = 0;
                        D[String.Format("H06581_T_2_1_{0}", 122 + Index)].C = 0;
                    }
                    
                    #region 当期発生額
                    // Each row's group is 10 keys wide in both forms: target 162+10·Index and
                    // source 302+10·Index. Unlike the blocks above, the string and integer fields
                    // keep the same offsets on both sides, so Index 4 copies 342–350 into 202–210.
                    if (D[String.Format("H06581_T_2_1_{0}", 22 + Index)].C != 0)
                    {
                        D[String.Format("H06581_T_1_1_{0}", 162 + Index * 10)].S
                            = D[String.Format("H06600_T_6_1_{0}", 302 + Index * 10)].S;
                        D[String.Format("H06581_T_1_1_{0}", 163 + Index * 10)].I
                            = D[String.Format("H06600_T_6_1_{0}", 303 + Index * 10)].I;
                        D[String.Format("H06581_T_1_1_{0}", 164 + Index * 10)].I
                            = D[String.Format("H06600_T_6_1_{0}", 304 + Index * 10)].I;
                        D[String.Format("H06581_T_1_1_{0}", 165 + Index * 10)].I
                            = D[String.Format("H06600_T_6_1_{0}", 305 + Index * 10)].I;
                        D[String.Format("H06581_T_1_1_{0}", 167 + Index * 10)].S
                            = D[String.Format("H06600_T_6_1_{0}", 307 + Index * 10)].S;
                        D[String.Format("H06581_T_1_1_{0}", 168 + Index * 10)].I
                            = D[String.Format("H06600_T_6_1_{0}", 308 + Index * 10)].I;
                        D[String.Format("H06581_T_1_1_{0}", 169 + Index * 10)].I
                            = D[String.Format("H06600_T_6_1_{0}", 309 + Index * 10)].I;
                        D[String.Format("H06581_T_1_1_{0}", 170 + Index * 10)].I
                            = D[String.Format("H06600_T_6_1_{0}", 310 + Index * 10)].I;
                    }
                    else
                    {

                        D[String.Format("H06581_T_1_1_{0}", 162 + Index * 10)].S = "";
                        D[String.Format("H06581_T_1_1_{0}", 163 + Index * 10)].I = 0;
                        D[String.Format("H06581_T_1_1_{0}", 164 + Index * 10)].I = 0;
                        D[String.Format("H06581_T_1_1_{0}", 165 + Index * 10)].I = 0;
                        D[String.Format("H06581_T_1_1_{0}", 167 + Index * 10)].S = "";
                        D[String.Format("H06581_T_1_1_{0}", 168 + Index * 10)].I = 0;
                        D[String.Format("H06581_T_1_1_{0}", 169 + Index * 10)].I = 0;
                        D[String.Format("H06581_T_1_1_{0}", 170 + Index * 10)].I = 0;
                    }
                    #endregion

                    #region 差引残額
                    // The second group for each row is written from 282+10·Index and read from
                    // 352+10·Index. Index 4 therefore fills 322–330 from 392–400.
                    if (D[String.Format("H06581_T_2_1_{0}", 122 + Index)].C != 0)
                    {
                        D[String.Format("H06581_T_1_1_{0}", 282 + Index * 10)].S
                            = D[String.Format("H06600_T_6_1_{0}", 352 + Index * 10)].S;
                        D[String.Format("H06581_T_1_1_{0}", 283 + Index * 10)].I
                            = D[String.Format("H06600_T_6_1_{0}", 353 + Index * 10)].I;
                        D[String.Format("H06581_T_1_1_{0}", 284 + Index * 10)].I
                            = D[String.Format("H06600_T_6_1_{0}", 354 + Index * 10)].I;
                        D[String.Format("H06581_T_1_1_{0}", 285 + Index * 10)].I
                            = D[String.Format("H06600_T_6_1_{0}", 355 + Index * 10)].I;
                        D[String.Format("H06581_T_1_1_{0}", 287 + Index * 10)].S
                            = D[String.Format("H06600_T_6_1_{0}", 357 + Index * 10)].S;
                        D[String.Format("H06581_T_1_1_{0}", 288 + Index * 10)].I
                            = D[String.Format("H06600_T_6_1_{0}", 358 + Index * 10)].I;
                        D[String.Format("H06581_T_1_1_{0}", 289 + Index * 10)].I
                            = D[String.Format("H06600_T_6_1_{0}", 359 + Index * 10)].I;
                        D[String.Format("H06581_T_1_1_{0}", 290 + Index * 10)].I
                            = D[String.Format("H06600_T_6_1_{0}", 360 + Index * 10)].I;
                    }
                    else
                    {
                        D[String.Format("H06581_T_1_1_{0}", 282 + Index * 10)].S = "";
                        D[String.Format("H06581_T_1_1_{0}", 283 + Index * 10)].I = 0;
                        D[String.Format("H06581_T_1_1_{0}", 284 + Index * 10)].I = 0;
                        D[String.Format("H06581_T_1_1_{0}", 285 + Index * 10)].I = 0;
                        D[String.Format("H06581_T_1_1_{0}", 287 + Index * 10)].S = "";
                        D[String.Format("H06581_T_1_1_{0}", 288 + Index * 10)].I = 0;
                        D[String.Format("H06581_T_1_1_{0}", 289 + Index * 10)].I = 0;
                        D[String.Format("H06581_T_1_1_{0}", 290 + Index * 10)].I = 0;
                    }
                    #endregion
                }

                // 和暦取得処理(ファイル送信用)
                for (int Index = 0; Index <= 11; Index++)
                {
                    // Every integer slot 21+5k is filled from the string slot just after it. This
                    // pairs 21 with 22 and 26 with 27 in each detail group. Index 0–11 covers keys
                    // 21 to 76. The step runs after all the copies, so it sees strings that were
                    // just written or cleared.
                    D[String.Format("H06581_T_1_1_{0}", 21 + Index * 5)].I = Utility.GengoNo((D[String.Format("H06581_T_1_1_{0}", 22 + Index * 5)].S));
                }

                // Index 12–15 (keys 81–96) is skipped. Starting at 16 reaches key 101 from 102,
                // the first H06520 group, and Index 61 ends at 326 from 327, the last group on the
                // 282 side.
                for (int Index = 16; Index <= 61; Index++)
                {
                    D[String.Format("H06581_T_1_1_{0}", 21 + Index * 5)].I = Utility.GengoNo((D[String.Format("H06581_T_1_1_{0}", 22 + Index * 5)].S));
                }

                #region 合計行
                #region 欠損金の繰戻し
                // Row 6 is the total of the two amounts set in the first loop.
                D["H06581_T_2_1_6"].C
                    = D["H06581_T_2_1_4"].C
                    + D["H06581_T_2_1_5"].C;
                // Rows 7–10 are not written by this method, so they are summed as already held in
                // the DataManager.
                D["H06581_T_2_1_11"].C
                    = D["H06581_T_2_1_7"].C
                    + D["H06581_T_2_1_8"].C
                    + D["H06581_T_2_1_9"].C
                    + D["H06581_T_2_1_10"].C;
                D["H06581_T_2_1_17"].C
                    = D["H06581_T_2_1_15"].C
                    + D["H06581_T_2_1_16"].C;
                // Sums all ten amounts set in the H06600 loop. When the flag is not "選択", those
                // ten were all zeroed, so this total is 0.
                D["H06581_T_2_1_27"].C
                    = D["H06581_T_2_1_22"].C
                    + D["H06581_T_2_1_23"].C
                    + D["H06581_T_2_1_24"].C
                    + D["H06581_T_2_1_25"].C
                    + D["H06581_T_2_1_26"].C
                    + D["H06581_T_2_1_122"].C
                    + D["H06581_T_2_1_123"].C
                    + D["H06581_T_2_1_124"].C
                    + D["H06581_T_2_1_125"].C
                    + D["H06581_T_2_1_126"].C;
                D["H06581_T_2_1_31"].C
                    = D["H06581_T_2_1_28"].C
                    + D["H06581_T_2_1_29"].C
                    + D["H06581_T_2_1_30"].C;
                D["H06581_T_2_1_36"].C
                    = D["H06581_T_2_1_32"].C
                    + D["H06581_T_2_1_33"].C
                    + D["H06581_T_2_1_34"].C
                    + D["H06581_T_2_1_35"].C;
                // Row 99 sums rows 18–21, none of which this method writes.
                D["H06581_T_2_1_99"].C
                    = D["H06581_T_2_1_18"].C
                    + D["H06581_T_2_1_19"].C
                    + D["H06581_T_2_1_20"].C
                    + D["H06581_T_2_1_21"].C;

                // The T_3_1 column uses the same row layout as T_2_1, but none of its inputs are
                // written here.
                D["H06581_T_3_1_6"].C
                    = D["H06581_T_3_1_4"].C
                    + D["H06581_T_3_1_5"].C;
                D["H06581_T_3_1_11"].C
                    = D["H06581_T_3_1_7"].C
                    + D["H06581_T_3_1_8"].C
                    + D["H06581_T_3_1_9"].C
                    + D["H06581_T_3_1_10"].C;
                D["H06581_T_3_1_17"].C
                    = D["H06581_T_3_1_15"].C
                    + D["H06581_T_3_1_16"].C;

                // T_2_1 row 27 becomes 0 through its zeroed inputs, while nothing zeroes the T_3_1
                // inputs. Only this explicit check makes row 27 drop to 0 when the flag is off.
                if (D["H06600_T_6_1_1"].S == "選択")
                {
                    D["H06581_T_3_1_27"].C
                        = D["H06581_T_3_1_22"].C
                        + D["H06581_T_3_1_23"].C
                        + D["H06581_T_3_1_24"].C
                        + D["H06581_T_3_1_25"].C
                        + D["H06581_T_3_1_26"].C
                        + D["H06581_T_3_1_122"].C
                        + D["H06581_T_3_1_123"].C
                        + D["H06581_T_3_1_124"].C
                        + D["H06581_T_3_1_125"].C
                        + D["H06581_T_3_1_126"].C;
                }
                else
                {
                    D["H06581_T_3_1_27"].C = 0;
                }

                D["H06581_T_3_1_31"].C
                    = D["H06581_T_3_1_28"].C
                    + D["H06581_T_3_1_29"].C
                    + D["H06581_T_3_1_30"].C;
                D["H06581_T_3_1_36"].C
                    = D["H06581_T_3_1_32"].C
                    + D["H06581_T_3_1_33"].C
                    + D["H06581_T_3_1_34"].C
                    + D["H06581_T_3_1_35"].C;
                D["H06581_T_3_1_99"].C
                    = D["H06581_T_3_1_18"].C
                    + D["H06581_T_3_1_19"].C
                    + D["H06581_T_3_1_20"].C
                    + D["H06581_T_3_1_21"].C;
                #endregion

                #region 申告書(別表一)へ
                // Column _2_1 takes each value only when its source form's flag is "選択". For
                // example, row 1 is H06310_T_1_1_18 when H06310_T_5_1_1 is "選択", and 0 otherwise.
                D["H06580_T_2_1_1"].C
                    = D["H06310_T_5_1_1"].S == "選択" ? D["H06310_T_1_1_18"].C : 0;
                D["H06580_T_2_1_2"].C
                    = D["H06320_T_4_1_1"].S == "選択" ? D["H06320_T_1_1_10"].C : 0;
                D["H06580_T_2_1_3"].C
                    = D["H06510_T_1_2_3"].C;
                D["H06580_T_2_1_8"].C
                    = D["H06581_T_2_1_6"].C;
                D["H06580_T_2_1_9"].C
                    = D["H06090_T_1_1_16"].C;
                D["H06580_T_2_1_10"].C
                    = D["H06581_T_2_1_11"].C;
                D["H06580_T_2_1_14"].C
                    = D["H06180_T_1_1_7"].C;
                // One flag on H06260 controls rows 16 and 17 together, so both are filled or both
                // are zero.
                if (D["H06260_T_3_1_1"].S == "選択")
                {
                    D["H06580_T_2_1_16"].C
                        = D["H06260_T_5_3_8"].C;
                    D["H06580_T_2_1_17"].C
                        = D["H06260_T_6_2_9"].C;
                }
                else
                {
                    D["H06580_T_2_1_16"].C
                        = 0;
                    D["H06580_T_2_1_17"].C
                        = 0;
                }
                D["H06580_T_2_1_18"].C
                    = D["H06170_T_1_2_8"].C;
                D["H06580_T_2_1_21"].C
                    = D["H06581_T_2_1_17"].C;
                D["H06580_T_2_1_22"].C
                    = D["H06520_T_1_1_6"].C;
                // Row 36 is written before row 35, which does no harm because the rows are only
                // summed after all of them are set.
                D["H06580_T_2_1_36"].C
                    = D["H06581_T_2_1_27"].C;
                // Row 35 is gated by the H06600 flag directly, while row 36 above depends on it
                // only through the zeroed H06581 amounts.
                D["H06580_T_2_1_35"].C
                    = D["H06600_T_6_1_1"].S == "選択" ? D["H06600_T_1_3_12"].C : 0;
                D["H06580_T_2_1_29"].C
                    = D["H06270_T_1_1_5"].C;
                D["H06580_T_2_1_37"].C
                    = D["H06581_T_2_1_31"].C;
                D["H06580_T_2_1_38"].C
                    = D["H06581_T_2_1_36"].C;
                D["H06580_T_2_1_26"].C
                    = D["H06581_T_2_1_99"].C;

                // The total covers rows 1–3, 8–18, 21, 22, 26–29 and 32–40, which is 29 rows. Rows
                // 4–7, 19–20, 23–25 and 30–31 are left out. Rows inside the ranges that are not
                // written here, such as 11–13, 15, 27–28, 32–34 and 39–40, are added as held.
                decimal 納付税額合計值;
                納付税額合計值 = 0;
                // １～３行目
                for (int Index = 1; Index <= 3; Index++)
                {
                    納付税額合計值
                        = 納付税額合計值
                        + D[String.Format("H06580_T_2_1_{0}", Index)].C;
                }
                // ８～１８行目
                for (int Index = 8; Index <= 18; Index++)
                {
                    納付税額合計值
                        = 納付税額合計值
                        + D[String.Format("H06580_T_2_1_{0}", Index)].C;
                }
                // 21行目
                納付税額合計值
                    = 納付税額合計值
                    + D["H06580_T_2_1_21"].C;
                // 22行目
                納付税額合計值
                    = 納付税額合計值
                    + D["H06580_T_2_1_22"].C;
                // 26～29行目
                for (int Index = 26; Index <= 29; Index++)
                {
                    納付税額合計值
                        = 納付税額合計值
                        + D[String.Format("H06580_T_2_1_{0}", Index)].C;
                }
                // 32～40行目
                for (int Index = 32; Index <= 40; Index++)
                {
                    納付税額合計值
                        = 納付税額合計值
                        + D[String.Format("H06580_T_2_1_{0}", Index)].C;
                }
                // Stored in row 99, which the T_1_1 block reads below, so this must come first.
                D["H06580_T_2_1_99"].C = 納付税額合計值;
                #endregion

                #region 申告書(別表一の二)へ
                // Column _2_2 takes the T_3_1 totals into the same row numbers that column _2_1
                // takes from the T_2_1 totals.
                D["H06580_T_2_2_8"].C
                    = D["H06581_T_3_1_6"].C;
                D["H06580_T_2_2_10"].C
                    = D["H06581_T_3_1_11"].C;
                D["H06580_T_2_2_21"].C
                    = D["H06581_T_3_1_17"].C;
                D["H06580_T_2_2_36"].C
                    = D["H06581_T_3_1_27"].C;
                D["H06580_T_2_2_37"].C
                    = D["H06581_T_3_1_31"].C;
                D["H06580_T_2_2_38"].C
                    = D["H06581_T_3_1_36"].C;
                D["H06580_T_2_2_26"].C
                    = D["H06581_T_3_1_99"].C;

                // Reads the _2_1 sum, so it depends on row 99 being written above.
                D["H06580_T_1_1_1"].C
                    = D["H06580_T_2_1_99"].C;
                D["H06580_T_1_1_2"].C
                    = D["H01010_T_1_1_2"].C;
                // Gives 90% of the difference between keys 2 and 6, passed to Utility.RoundDown
                // with 0 digits. With key 2 at 1,000,005 and key 6 at 5, it gives 1,000,000 × 90 /
                // 100 = 900,000. Key 6 is not written by this method.
                D["H06580_T_1_1_3"].C
                    = Utility.RoundDown(
                        (D["H06580_T_1_1_2"].C - D["H06580_T_1_1_6"].C)
                        * 90 / 100, 0);
                // The lower of key 1 and key 3, plus key 6. With 1 = 500,000, 3 = 900,000 and 6 =
                // 5, this gives 500,000 + 5 = 500,005.
                D["H06580_T_1_1_4"].C
                    = Math.Min(D["H06580_T_1_1_1"].C, D["H06580_T_1_1_3"].C)
                    + D["H06580_T_1_1_6"].C;

                // Uses the same 29 rows as the _2_1 total, here in column _2_2. Rows this method
                // does not set, such as 1–3, 9, 14, 16–18, 22, 29 and 35, are added as held.
                decimal 納付税額合計値2;
                納付税額合計値2 = 0;
                // １～３行目
                for (int Index = 1; Index <= 3; Index++)
                {
                    納付税額合計値2
                        = 納付税額合計値2
                        + D[String.Format("H06580_T_2_2_{0}", Index)].C;
                }
                // ８～１８行目
                for (int Index = 8; Index <= 18; Index++)
                {
                    納付税額合計値2
                        = 納付税額合計値2
                        + D[String.Format("H06580_T_2_2_{0}", Index)].C;
                }
                // 21行目
                納付税額合計値2
                    = 納付税額合計値2
                    + D["H06580_T_2_2_21"].C;
                // 22行目
                納付税額合計値2
                    = 納付税額合計値2
                    + D["H06580_T_2_2_22"].C;
                // 26～29行目
                for (int Index = 26; Index <= 29; Index++)
                {
                    納付税額合計値2
                        = 納付税額合計値2
                        + D[String.Format("H06580_T_2_2_{0}", Index)].C;
                }
                // 32～40行目
                for (int Index = 32; Index <= 40; Index++)
                {
                    納付税額合計値2
                        = 納付税額合計値2
                        + D[String.Format("H06580_T_2_2_{0}", Index)].C;
                }
                // The row-99 sum of column _2_2. Nothing later in this method reads it.
                D["H06580_T_2_2_99"].C = 納付税額合計値2;

                // Because key 4 is min(1, 3) + 6, this comes to key 1 minus min(1, 3), and it must
                // run after key 4 is set. With 1 = 1,200,000 and 3 = 900,000, key 4 is 900,005 and
                // this is 1,200,000 − 900,000 = 300,000. When key 1 is below key 3, the result is
                // 0.
                D["H06580_T_1_1_5"].C
                    = D["H06580_T_1_1_1"].C - (D["H06580_T_1_1_4"].C - D["H06580_T_1_1_6"].C);
                #endregion

                #region 決算書へ
                // Column _2_3 uses the same flags as _2_1 but other source cells, such as
                // H06310_T_1_1_17 in place of _18 and H06320_T_1_1_9 in place of _10.
                D["H06580_T_2_3_1"].C = D["H06310_T_5_1_1"].S == "選択" ? D["H06310_T_1_1_17"].C : 0;
                D["H06580_T_2_3_2"].C = D["H06320_T_4_1_1"].S == "選択" ? D["H06320_T_1_1_9"].C : 0;
                D["H06580_T_2_3_3"].C = D["H06510_T_1_2_5"].C;

                // Rows 8 and 9 come straight from H06090, where the _2_1 column took row 8 from
                // the H06581 total.
                D["H06580_T_2_3_8"].C = D["H06090_T_1_1_14"].C;
                D["H06580_T_2_3_9"].C = D["H06090_T_1_1_5"].C;

                D["H06580_T_2_3_14"].C = D["H06180_T_1_1_9"].C;
                D["H06580_T_2_3_16"].C = D["H06260_T_3_1_1"].S == "選択" ? D["H06260_T_5_2_12"].C : 0;
                D["H06580_T_2_3_17"].C = D["H06260_T_3_1_1"].S == "選択" ? D["H06260_T_6_2_11"].C : 0;
                D["H06580_T_2_3_18"].C = D["H06170_T_1_2_10"].C;

                // Both rows come from H06520, where in _2_1 row 21 was the H06581 total and only
                // row 22 came from H06520.
                D["H06580_T_2_3_21"].C = D["H06520_T_1_1_13"].C;
                D["H06580_T_2_3_22"].C = D["H06520_T_1_1_8"].C;

                // Both rows 35 and 36 come from H06600 under its flag, while in _2_1 row 36 came
                // from the H06581 total.
                D["H06580_T_2_3_36"].C = D["H06600_T_6_1_1"].S == "選択" ? D["H06600_T_1_3_31"].C : 0;
                D["H06580_T_2_3_35"].C = D["H06600_T_6_1_1"].S == "選択" ? D["H06600_T_1_3_14"].C : 0;

                D["H06580_T_2_3_29"].C = D["H06270_T_1_1_7"].C;

                // The _2_3 column is summed over the same 29-row set as the other two columns.
                decimal 納付税額合計値3;
                納付税額合計値3 = 0;
                // １～３行目
                for (int Index = 1; Index <= 3; Index++)
                {
                    納付税額合計値3
                        = 納付税額合計値3
                        + D[String.Format("H06580_T_2_3_{0}", Index)].C;
                }
                // ８～１８行目
                for (int Index = 8; Index <= 18; Index++)
                {
                    納付税額合計値3
                        = 納付税額合計値3
                        + D[String.Format("H06580_T_2_3_{0}", Index)].C;
                }
                // 21行目
                納付税額合計値3
                    = 納付税額合計値3
                    + D["H06580_T_2_3_21"].C;
                // 22行目
                納付税額合計値3
                    = 納付税額合計値3
                    + D["H06580_T_2_3_22"].C;
                // 26～29行目
                for (int Index = 26; Index <= 29; Index++)
                {
                    納付税額合計値3
                        = 納付税額合計値3
                        + D[String.Format("H06580_T_2_3_{0}", Index)].C;
                }
                // 32～40行目
                for (int Index = 32; Index <= 40; Index++)
                {
                    納付税額合計値3
                        = 納付税額合計値3
                        + D[String.Format("H06580_T_2_3_{0}", Index)].C;
                }
                // The row-99 total for column _2_3. It is the last cell this method writes.
                D["H06580_T_2_3_99"].C = 納付税額合計値3;
                #endregion
                #endregion
            }
            catch (Exception Ex)
            {
                // The caught exception is thrown again unchanged in kind, with no cleanup of cells
                // already written.
                throw Ex;
            }
        }
        #endregion
    }
}
