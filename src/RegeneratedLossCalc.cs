/*
 * Fills blocks 3 and 4 of C06111 for the case chosen by H07030_T_1_1_1, stored as a label in
 * C06111_T_3_1_1. It sets five block 3 fields to Disable or ReadOnly from the CKYOTU_T_14_1 flags.
 * It then builds block 3's amounts from H07030, H05010, C06901 and C06501 values, gated by the
 * label, the input total and two flags. Block 4 is cleared and refilled with the C06901 rows that
 * have a nonzero amount, and its total caps the carryforward in 3_3_10. That amount is then spread
 * over the rows, as in C06101.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.GenkaData37;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Calculator for the C06111 form; all of its work happens in Calculate.
    /// </summary>
    public class RegeneratedLossCalc : ICalculate
    {
        public string FormName
        {
            // Form key for this calculator.
            get { return "C06111"; }
        }

        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                // Both flags here feed the block 3 limits 3_3_5 and 3_3_6.
                bool 繰戻還付 = (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString());
                bool 租税特別措置法50条第1項の適用がある = MenuUtility.IsFormSelected(D, "C06501", "TIHOU");

                //預金保険法
                if (D["CKYOTU_T_14_1_3"].I == 1
                    && D["CKYOTU_T_14_1_1"].I == 0
                    && D["CKYOTU_T_14_1_2"].I == 0 
                    && D["CKYOTU_T_14_1_4"].I == 0)
                {
                    // Same flag test as C06101: fields at Null stay Null, and the rest become
                    // Disable.
                    if (D["C06111_T_3_2_1"].A != FieldAttribute.Null) D["C06111_T_3_2_1"].A = FieldAttribute.Disable;
                    if (D["C06111_T_3_2_2"].A != FieldAttribute.Null) D["C06111_T_3_2_2"].A = FieldAttribute.Disable;
                    if (D["C06111_T_3_2_3"].A != FieldAttribute.Null) D["C06111_T_3_2_3"].A = FieldAttribute.Disable;
                    if (D["C06111_T_3_3_1"].A != FieldAttribute.Null) D["C06111_T_3_3_1"].A = FieldAttribute.Disable;
                    if (D["C06111_T_3_3_2"].A != FieldAttribute.Null) D["C06111_T_3_3_2"].A = FieldAttribute.Disable;
                }
                else
                {
                    // Otherwise all five fields become ReadOnly.
                    D["C06111_T_3_2_1"].A = FieldAttribute.ReadOnly;
                    D["C06111_T_3_2_2"].A = FieldAttribute.ReadOnly;
                    D["C06111_T_3_2_3"].A = FieldAttribute.ReadOnly;
                    D["C06111_T_3_3_1"].A = FieldAttribute.ReadOnly;
                    D["C06111_T_3_3_2"].A = FieldAttribute.ReadOnly;
                }

                //繰越控除額（３の計算）
                D["C06111_T_3_1_1"].S = D["H07030_T_1_1_1"].I == 1 ? "解散の場合" : "再生等欠損金の場合";

                // Three inputs copied from H07030_T_1_2_1 to 1_2_3 and summed into 3_2_4. The
                // label set just above is compared by its exact string in every later test, so
                // changing the literal changes every branch.
                D["C06111_T_3_2_1"].C = D["H07030_T_1_2_1"].C;
                D["C06111_T_3_2_2"].C = D["H07030_T_1_2_2"].C;
                D["C06111_T_3_2_3"].C = D["H07030_T_1_2_3"].C;
                D["C06111_T_3_2_4"].C = D["C06111_T_3_2_1"].C + D["C06111_T_3_2_2"].C + D["C06111_T_3_2_3"].C;

                //欠損金の損金算入規定の不適用
                if (D["C06111_T_3_1_1"].S == "解散の場合" || D["C06111_T_3_2_4"].C != 0)
                {
                    // Runs for the label chosen when H07030_T_1_1_1 is 1, or when 3_2_4 is
                    // nonzero. Its fallback is C06901_T_1_2_12 itself, and the unnumbered lines
                    // below build items 2 to 8 under the same gate.
                    D["C06111_T_3_3_1"].C = -D["H05010_T_2_2_10"].C >= D["C06901_T_1_2_12"].C ? Utility.NegativeToZero(-D["H05010_T_2_2_10"].C) : D["C06901_T_1_2_12"].C;
                }
                else D["C06111_T_3_3_1"].C = 0;

                //前期損金不認容額認容額
                D["C06111_T_3_3_2"].C = D["C06111_T_3_1_1"].S == "解散の場合" ? Utility.NegativeToZero(-D["H05010_T_3_5_5"].C) : 0;

                //欠損金の損金算入の不適用額
                D["C06111_T_3_3_3"].C = D["C06111_T_3_1_1"].S == "解散の場合" || D["C06111_T_3_2_4"].C != 0 ? D["C06901_T_1_3_11"].C : 0;

                //法人税の準課税標準の計算上損金額に算入されなかった金額
                D["C06111_T_3_3_4"].C = Utility.NegativeToZero(D["C06111_T_3_3_1"].C + D["C06111_T_3_3_2"].C - D["C06111_T_3_3_3"].C);

                //欠損金算入限度額  解散の場合
                D["C06111_T_3_3_5"].C = D["C06111_T_3_1_1"].S == "解散の場合" || D["C06111_T_3_2_4"].C != 0 ? (!租税特別措置法50条第1項の適用がある || 繰戻還付   ? 0 : Utility.NegativeToZero(D["C06501_T_1_1_24"].C - D["C06111_T_3_3_3"].C)) : 0;
                //控除上限額                        解散の場合
                D["C06111_T_3_3_6"].C = 繰戻還付 && (D["C06111_T_3_1_1"].S == "解散の場合" || D["C06111_T_3_2_4"].C != 0) ? Utility.NegativeToZero(!租税特別措置法50条第1項の適用がある ? 0 : D["C06501_T_1_1_24"].C) : 0;

                //法人税の課税標準の計算上減算される欠損金の額（解散）（再生）
                D["C06111_T_3_3_7"].C = D["C06111_T_3_1_1"].S == "解散の場合" ? Math.Min(D["C06111_T_3_3_4"].C, D["C06111_T_3_3_5"].C) : Utility.Smallest(D["C06111_T_3_2_4"].C, D["C06111_T_3_3_4"].C, D["C06111_T_3_3_5"].C); 
                //（解散）（再生）
                D["C06111_T_3_3_8"].C = D["C06111_T_3_1_1"].S == "解散の場合" ? Math.Min(D["C06111_T_3_3_1"].C + D["C06111_T_3_3_2"].C, D["C06111_T_3_3_6"].C) : Utility.Smallest(D["C06111_T_3_2_4"].C, D["C06111_T_3_3_1"].C + D["C06111_T_3_3_2"].C, D["C06111_T_3_3_6"].C);

                //繰越控除額
                for (int i = 0; i<= 9; i++ )
                {
                    // All ten block 4 rows are cleared, eight keys per row at a stride of 8 plus
                    // 4_2. This stops rows left unfilled by the copy below from keeping old
                    // values.
                    D["C06111_T_4_1_" + System.Convert.ToString(101 + 8 * i)].S = "";
                    D["C06111_T_4_1_" + System.Convert.ToString(2 + 8 * i)  ].C = 0;
                    D["C06111_T_4_1_" + System.Convert.ToString(3 + 8 * i)  ].C = 0;
                    D["C06111_T_4_1_" + System.Convert.ToString(4 + 8 * i)  ].C = 0;
                    D["C06111_T_4_1_" + System.Convert.ToString(105 + 8 * i)].S = "";
                    D["C06111_T_4_1_" + System.Convert.ToString(6 + 8 * i)  ].C = 0;
                    D["C06111_T_4_1_" + System.Convert.ToString(7 + 8 * i)  ].C = 0;
                    D["C06111_T_4_1_" + System.Convert.ToString(8 + 8 * i)  ].C = 0;
                    D["C06111_T_4_2_" + System.Convert.ToString(1 + i)].C = 0;
                }
                // Next free output row; it advances only when a row is copied.
                decimal 出力行 = 0;
                // The copy runs only when H07030_T_5_1_1 is 0 and it is not the regeneration label
                // with a zero 3_2_4.
                if (D["H07030_T_5_1_1"].I == 0)
                {
                    //欠損金額の生じた事業年度等 6-1
                    if (!(D["C06111_T_3_1_1"].S == "再生等欠損金の場合" && D["C06111_T_3_2_4"].C == 0))
                    {
                        for (int i = 0; i <= 9; i++)
                        {
                            // Source rows with a zero 9-column are skipped and the rest are packed
                            // upward. If only source rows 2 and 5 are nonzero, they become output
                            // rows 1 and 2.
                            if (D["C06901_T_1_9_" + System.Convert.ToString(1 + i)].C != 0)
                            {
                                D["C06111_T_4_1_" + System.Convert.ToString(101 + 8 * 出力行)].S = D["C06901_T_1_1_" + System.Convert.ToString(101 + 8 * i)].S;
                                D["C06111_T_4_1_" + System.Convert.ToString(2 + 8 * 出力行)].C = D["C06901_T_1_1_" + System.Convert.ToString(2 + 8 * i)].C;
                                D["C06111_T_4_1_" + System.Convert.ToString(3 + 8 * 出力行)].C = D["C06901_T_1_1_" + System.Convert.ToString(3 + 8 * i)].C;
                                D["C06111_T_4_1_" + System.Convert.ToString(4 + 8 * 出力行)].C = D["C06901_T_1_1_" + System.Convert.ToString(4 + 8 * i)].C;
                                D["C06111_T_4_1_" + System.Convert.ToString(105 + 8 * 出力行)].S = D["C06901_T_1_1_" + System.Convert.ToString(105 + 8 * i)].S;
                                D["C06111_T_4_1_" + System.Convert.ToString(6 + 8 * 出力行)].C = D["C06901_T_1_1_" + System.Convert.ToString(6 + 8 * i)].C;
                                D["C06111_T_4_1_" + System.Convert.ToString(7 + 8 * 出力行)].C = D["C06901_T_1_1_" + System.Convert.ToString(7 + 8 * i)].C;
                                D["C06111_T_4_1_" + System.Convert.ToString(8 + 8 * 出力行)].C = D["C06901_T_1_1_" + System.Convert.ToString(8 + 8 * i)].C;
                                // The row's 9-column amount becomes its carryforward limit in 4_2.
                                D["C06111_T_4_2_" + System.Convert.ToString(1 + 出力行)].C = D["C06901_T_1_9_" + System.Convert.ToString(1 + i)].C;
                                出力行++;
                            }
                        }
                    }
                }
                for( int i=0; i<=19; i++)
                {
                    // The stride of 4 reaches both string keys of each 8-key row (101+8k and
                    // 105+8k), so all ten rows are covered. Keys 1+8k and 5+8k are recomputed here
                    // rather than cleared above.
                    D["C06111_T_4_1_" + System.Convert.ToString(1 + 4 * i)].C = Utility.GengoNo(D["C06111_T_4_1_" + System.Convert.ToString(101 + 4 * i)].S);
                }

                //繰越控除限度額
                decimal 繰越控除限度合計;
                繰越控除限度合計 = 0;
                for (int i = 0; i <= 9; i++)
                {
                    繰越控除限度合計 += D["C06111_T_4_2_" + System.Convert.ToString(1 + i)].C;
                }
                // This total is copied into 3_3_9, and 3_3_10 is its Math.Min with 3_3_7.
                D["C06111_T_4_2_11"].C = 繰越控除限度合計;
                //同額
                D["C06111_T_3_3_9"].C = D["C06111_T_4_2_11"].C;
                //繰越欠損金額
                D["C06111_T_3_3_10"].C = Math.Min(D["C06111_T_3_3_7"].C, D["C06111_T_3_3_9"].C);

                //控除未済欠損金額（6-1で計算）
                decimal mergin;
                // The starting amount never exceeds the sum of the 4_2 rows, because 3_3_10 is
                // capped by that total.
                mergin = D["C06111_T_3_3_10"].C;
                for (int i = 0; i <= 9; i++)
                {
                    // The amount is allocated in row order. With 120 over limits of 70 and 90,
                    // Math.Min gives 70, then 50.
                    D["C06111_T_4_3_" + System.Convert.ToString(1 + i)].C = Utility.NegativeToZero(Math.Min(D["C06111_T_4_2_" + System.Convert.ToString(1 + i)].C, mergin));
                    mergin -= D["C06111_T_4_3_" + System.Convert.ToString(1 + i)].C;
                }
                繰越控除限度合計 = 0;
                for (int i = 0; i <= 9; i++)
                {
                    繰越控除限度合計 += D["C06111_T_4_3_" + System.Convert.ToString(1 + i)].C;
                }
                D["C06111_T_4_3_11"].C = 繰越控除限度合計;

                //(12)欄へ↓
                for ( int i = 0; i <= 9; i++)
                {
                    // What remains per row is the limit minus the deducted share.
                    D["C06111_T_4_4_" + System.Convert.ToString(1 + i)].C = D["C06111_T_4_2_" + System.Convert.ToString(1 + i)].C - D["C06111_T_4_3_" + System.Convert.ToString(1 + i)].C;
                }
                繰越控除限度合計 = 0;
                for (int i = 0; i <= 9; i++)
                {
                    繰越控除限度合計 += D["C06111_T_4_4_" + System.Convert.ToString(1 + i)].C;
                }
                // Total of the remaining column.
                D["C06111_T_4_4_11"].C = 繰越控除限度合計;
            }
            catch (Exception ex)
            {
                // Exceptions propagate to the caller.
                throw ex;
            }
        }
    }
}
