/*
 * Fills the C06101 carryforward-loss table and blocks 1 and 2 of C06111 that feed it, reading and
 * writing DataManager fields by string key. It first sets the twelve C06111 block fields to
 * Disable or ReadOnly from four CKYOTU_T_14_1 flags. It then converts twenty string fields with
 * Utility.GengoNo, totals the ten prior-loss rows, and derives each block's deductible amount from
 * H07020, H05010, C06901 and C06501 values. The two block results are summed and spread over the
 * loss rows in order. Every step reads fields written by an earlier step in the same call, so the
 * order matters.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.GenkaData37;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Calculator for the form named by FormName; all of its work happens in Calculate.
    /// </summary>
    class LossCarryforwardCalc : ICalculate
    {
        public string FormName
        {
            // Form key this calculator reports; the fields it writes belong to C06101 and C06111.
            get { return "C06101"; }
        }

        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                // True when the string in CKYOTU_T_6_1_1 equals the enum member name produced by
                // ToString.
                bool 繰戻還付 = (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString());
                // Form-selection flag for C06501; in this method only the block 2 limit reads it.
                bool 租税特別措置法50条第1項の適用がある = MenuUtility.IsFormSelected(D, "C06501", "TIHOU");

                //預金保険法
                if (D["CKYOTU_T_14_1_3"].I == 1
                    && D["CKYOTU_T_14_1_1"].I == 0
                    && D["CKYOTU_T_14_1_2"].I == 0 
                    && D["CKYOTU_T_14_1_4"].I == 0)
                {
                    // Runs only when CKYOTU_T_14_1_3 is 1 and the other three flags are 0. A field
                    // already at Null keeps Null, and every other field becomes Disable.
                    if (D["C06111_T_1_1_1"].A != FieldAttribute.Null) D["C06111_T_1_1_1"].A = FieldAttribute.Disable;
                    if (D["C06111_T_1_1_2"].A != FieldAttribute.Null) D["C06111_T_1_1_2"].A = FieldAttribute.Disable;
                    if (D["C06111_T_1_1_3"].A != FieldAttribute.Null) D["C06111_T_1_1_3"].A = FieldAttribute.Disable;
                    if (D["C06111_T_1_1_4"].A != FieldAttribute.Null) D["C06111_T_1_1_4"].A = FieldAttribute.Disable;
                    if (D["C06111_T_1_1_5"].A != FieldAttribute.Null) D["C06111_T_1_1_5"].A = FieldAttribute.Disable;
                    if (D["C06111_T_1_2_1"].A != FieldAttribute.Null) D["C06111_T_1_2_1"].A = FieldAttribute.Disable;
                    if (D["C06111_T_2_1_1"].A != FieldAttribute.Null) D["C06111_T_2_1_1"].A = FieldAttribute.Disable;
                    if (D["C06111_T_2_1_2"].A != FieldAttribute.Null) D["C06111_T_2_1_2"].A = FieldAttribute.Disable;
                    if (D["C06111_T_2_1_3"].A != FieldAttribute.Null) D["C06111_T_2_1_3"].A = FieldAttribute.Disable;
                    if (D["C06111_T_2_1_4"].A != FieldAttribute.Null) D["C06111_T_2_1_4"].A = FieldAttribute.Disable;
                    if (D["C06111_T_2_1_5"].A != FieldAttribute.Null) D["C06111_T_2_1_5"].A = FieldAttribute.Disable;
                    if (D["C06111_T_2_2_1"].A != FieldAttribute.Null) D["C06111_T_2_2_1"].A = FieldAttribute.Disable;
                }
                else
                {
                    // In every other flag combination all twelve fields are forced to ReadOnly,
                    // including those at Null.
                    D["C06111_T_1_1_1"].A = FieldAttribute.ReadOnly;
                    D["C06111_T_1_1_2"].A = FieldAttribute.ReadOnly;
                    D["C06111_T_1_1_3"].A = FieldAttribute.ReadOnly;
                    D["C06111_T_1_1_4"].A = FieldAttribute.ReadOnly;
                    D["C06111_T_1_1_5"].A = FieldAttribute.ReadOnly;
                    D["C06111_T_1_2_1"].A = FieldAttribute.ReadOnly;
                    D["C06111_T_2_1_1"].A = FieldAttribute.ReadOnly;
                    D["C06111_T_2_1_2"].A = FieldAttribute.ReadOnly;
                    D["C06111_T_2_1_3"].A = FieldAttribute.ReadOnly;
                    D["C06111_T_2_1_4"].A = FieldAttribute.ReadOnly;
                    D["C06111_T_2_1_5"].A = FieldAttribute.ReadOnly;
                    D["C06111_T_2_2_1"].A = FieldAttribute.ReadOnly;
                }

                for( int i=0; i<=19; i++)
                {
                    // For i = 0..19, field 1+4i gets GengoNo of the string at 101+4i; for example,
                    // i = 2 writes C06101_T_3_1_9 from C06101_T_3_1_109.
                    D["C06101_T_3_1_" + System.Convert.ToString(1 + 4 * i)].I = Utility.GengoNo(D["C06101_T_3_1_" + System.Convert.ToString(101 + 4 * i)].S);
                }

                //当事業年度前において生じた欠損金額の合計3
                decimal 当事業年度前において生じた欠損金額の合計;
                // Running total of rows C06101_T_3_2_1 to 3_2_10. The same local is reset and
                // reused for the later column totals.
                当事業年度前において生じた欠損金額の合計 = 0;
                for (int i = 0; i <= 9; i++)
                {
                    当事業年度前において生じた欠損金額の合計 += D["C06101_T_3_2_" + System.Convert.ToString(1 + i)].C;
                }
                // Must be written before blocks 1 and 2, because their fallback branches and the
                // T_1_2_2 and T_2_2_2 values read this total.
                D["C06101_T_3_2_99"].C = 当事業年度前において生じた欠損金額の合計;

                // 当法人課税事業年度前において生じ法人税の課税標準の計算上損金の額に算入されなかった金額等 利益積立金方式
                D["C06111_T_1_1_1"].C = D["H07020_T_1_1_1"].C;
                // Block 1 takes its five inputs unchanged from H07020_T_1_1_1 to 1_1_5, including
                // the unnumbered line above.
                D["C06111_T_1_1_2"].C = D["H07020_T_1_1_2"].C;
                D["C06111_T_1_1_3"].C = D["H07020_T_1_1_3"].C;
                D["C06111_T_1_1_4"].C = D["H07020_T_1_1_4"].C;
                D["C06111_T_1_1_5"].C = D["H07020_T_1_1_5"].C;
                // Result of NegativeToZero on item 4 minus item 5.
                D["C06111_T_1_1_6"].C = Utility.NegativeToZero(D["C06111_T_1_1_4"].C - D["C06111_T_1_1_5"].C);
                // Sums items 1, 2, 3 and 6, so items 4 and 5 reach the total only through their
                // difference.
                D["C06111_T_1_1_7"].C = D["C06111_T_1_1_1"].C + D["C06111_T_1_1_2"].C + D["C06111_T_1_1_3"].C + D["C06111_T_1_1_6"].C;
                
                //欠損金の損金算入規定の不適用
                if (D["C06111_T_1_1_7"].C != 0) { 
                    // If the negated H05010_T_2_2_10 is at least C06901_T_1_2_12, that negated
                    // value goes through NegativeToZero; otherwise the prior-loss total is used.
                    // For example, -500 against 300 takes the first branch, and -500 against 800
                    // takes the total.
                    D["C06111_T_1_2_1"].C = -D["H05010_T_2_2_10"].C >= D["C06901_T_1_2_12"].C ? Utility.NegativeToZero(-D["H05010_T_2_2_10"].C) : D["C06101_T_3_2_99"].C; 
                }
                else {
                    // A zero block total zeroes the amount.
                    D["C06111_T_1_2_1"].C = 0;
                }
                // Equals the prior-loss total only when the block total is nonzero.
                D["C06111_T_1_2_2"].C = D["C06111_T_1_1_7"].C != 0 ? D["C06101_T_3_2_99"].C : 0;
                D["C06111_T_1_2_3"].C = Utility.NegativeToZero(D["C06111_T_1_2_1"].C - D["C06111_T_1_2_2"].C);
                //利益積立金額の計算上減算された欠損金の額
                D["C06111_T_1_2_4"].C = Math.Min(D["C06111_T_1_1_7"].C, D["C06111_T_1_2_1"].C);
                // Item 6 is item 4 minus item 3 through NegativeToZero, and item 4 is capped at
                // the block total by Math.Min.
                D["C06111_T_1_2_6"].C = Utility.NegativeToZero(D["C06111_T_1_2_4"].C - D["C06111_T_1_2_3"].C);

                // 当法人課税事業年度前において生じ法人税の課税標準の計算上損金の額に算入されなかった金額等 税制方式
                D["C06111_T_2_1_1"].C = D["H07020_T_2_1_1"].C;
                // Block 2 copies H07020_T_2_1_1 to 2_1_5 in the same way.
                D["C06111_T_2_1_2"].C = D["H07020_T_2_1_2"].C;
                D["C06111_T_2_1_3"].C = D["H07020_T_2_1_3"].C;
                D["C06111_T_2_1_4"].C = D["H07020_T_2_1_4"].C;
                D["C06111_T_2_1_5"].C = D["H07020_T_2_1_5"].C;
                // Items 1 to 4 summed, minus item 5, through NegativeToZero.
                D["C06111_T_2_1_6"].C = Utility.NegativeToZero(D["C06111_T_2_1_1"].C + D["C06111_T_2_1_2"].C + D["C06111_T_2_1_3"].C + D["C06111_T_2_1_4"].C - D["C06111_T_2_1_5"].C);

                //欠損金の損金算入規定の不適用
                if (D["C06111_T_2_1_6"].C != 0) {
                    // Same rule as block 1, but gated on the block 2 total.
                    D["C06111_T_2_2_1"].C = -D["H05010_T_2_2_10"].C >= D["C06901_T_1_2_12"].C ? Utility.NegativeToZero(-D["H05010_T_2_2_10"].C) : D["C06101_T_3_2_99"].C; 
                }
                else {
                    D["C06111_T_2_2_1"].C = 0;
                }
                D["C06111_T_2_2_2"].C = D["C06111_T_2_1_6"].C != 0 ? D["C06101_T_3_2_99"].C : 0;
                D["C06111_T_2_2_3"].C = Utility.NegativeToZero(D["C06111_T_2_2_1"].C - D["C06111_T_2_2_2"].C);
                // Takes C06501_T_1_1_24 only when the block total is nonzero and the C06501 flag
                // is set; otherwise 0.
                D["C06111_T_2_2_4"].C = D["C06111_T_2_1_6"].C != 0 ? Utility.NegativeToZero(租税特別措置法50条第1項の適用がある ? D["C06501_T_1_1_24"].C : 0) : 0;
                // Utility.Smallest over the block total, item 1 and the C06501 limit.
                D["C06111_T_2_2_5"].C = Utility.Smallest(D["C06111_T_2_1_6"].C, D["C06111_T_2_2_1"].C, D["C06111_T_2_2_4"].C);
                //法人税の課税標準の計算上減算された欠損金の額
                D["C06111_T_2_2_7"].C = Utility.NegativeToZero(D["C06111_T_2_2_5"].C - D["C06111_T_2_2_3"].C);

                // 当事業年度前において生じた欠損金額のうち控除される額と控除未済額
                decimal marge = D["C06111_T_1_2_6"].C + D["C06111_T_2_2_7"].C;
                // Block 1's item 6 plus block 2's item 7 is handed out row by row in order. With
                // 150 to spread over rows of 100, 80 and 50, Math.Min yields 100, then 50, then 0.
                for (int i = 0; i <= 9; i++)
                {
                    D["C06101_T_3_3_" + System.Convert.ToString(1 + i)].C = Utility.NegativeToZero(Math.Min(D["C06101_T_3_2_" + System.Convert.ToString(1 + i)].C, marge));
                    marge -= D["C06101_T_3_3_" + System.Convert.ToString(1 + i)].C;
                }
                // Reset before totalling the deducted column.
                当事業年度前において生じた欠損金額の合計 = 0;
                for (int i = 0; i <= 9; i++)
                {
                    当事業年度前において生じた欠損金額の合計 += D["C06101_T_3_3_" + System.Convert.ToString(1 + i)].C;
                }
                D["C06101_T_3_3_99"].C = 当事業年度前において生じた欠損金額の合計;
                // The remaining amount per row is the row loss minus its deducted share, with no
                // clamp.
                for (int i = 0; i <= 9; i++)
                {
                    D["C06101_T_3_4_" + System.Convert.ToString(1 + i)].C = D["C06101_T_3_2_" + System.Convert.ToString(1 + i)].C - D["C06101_T_3_3_" + System.Convert.ToString(1 + i)].C;
                }
                当事業年度前において生じた欠損金額の合計 = 0;
                for (int i = 0; i <= 9; i++)
                {
                    当事業年度前において生じた欠損金額の合計 += D["C06101_T_3_4_" + System.Convert.ToString(1 + i)].C;
                }
                // The total of the remaining column closes the table.
                D["C06101_T_3_4_99"].C = 当事業年度前において生じた欠損金額の合計;
            }
            catch (Exception ex)
            {
                // Any exception from field access or Utility calls propagates to the caller.
                throw ex;
            }
        }
    }
}
