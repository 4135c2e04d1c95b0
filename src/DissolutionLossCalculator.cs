/*
 * Fills the C06110 page from data of other forms. It sets whether five amount fields may be edited
 * and copies three amounts from H07030. It derives the carry-back limits from C06900, H05010,
 * CKYOTU and, when form C06500 is selected, C06500. It then rebuilds ten year rows from C06900 and
 * spreads the limit over them, oldest first. The case label written to C06110_T_3_1_1 steers most
 * later branches, and every result goes back into D, so the statements must keep their order.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 法地　本書計算_税額控除できない金額の計算
    /// </summary>
    public class DissolutionLossCalculator : ICalculate
    {
        public string FormName { get { return "C06110"; } }


        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // isGaikei holds when CKYOTU_T_6_1_1 equals the enum name of 外形標準課税法人. isTokurei
                // holds when form C06500 is selected under TIHOU, and it switches the base amounts
                // used for items 5 and 6.
                bool isGaikei = D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString();
                bool isTokurei = MenuUtility.IsFormSelected(D, "C06500", "TIHOU");

                // 中小特例制度不適用等組み合わせロジック
                if ((D["CKYOTU_T_14_1_1"].I == 1 || D["CKYOTU_T_14_1_2"].I == 1) &&
                     (D["CKYOTU_T_14_1_3"].I == 1 || D["CKYOTU_T_14_1_4"].I == 1))
                {
                    // The five fields become editable only when one of the flags 14_1_1 or 14_1_2
                    // and one of 14_1_3 or 14_1_4 equal 1. For example, 14_1_2 and 14_1_3 set
                    // together are enough, but 14_1_1 and 14_1_2 alone are not.
                    D["C06110_T_3_2_1"].A = FieldAttribute.INPUT_PERMISSION;
                    D["C06110_T_3_2_2"].A = FieldAttribute.INPUT_PERMISSION;
                    D["C06110_T_3_2_3"].A = FieldAttribute.INPUT_PERMISSION;
                    D["C06110_T_3_3_1"].A = FieldAttribute.INPUT_PERMISSION;
                    D["C06110_T_3_3_2"].A = FieldAttribute.INPUT_PERMISSION;
                }
                else
                {
                    // 強制入力禁止
                    if (D["C06110_T_3_2_1"].A != FieldAttribute.NO_INPUT_INHIBITION)
                    {
                        // A field already marked NO_INPUT_INHIBITION keeps that mark; every other
                        // field of the five is locked.
                        D["C06110_T_3_2_1"].A = FieldAttribute.INPUT_INHIBITION;
                    }

                    if (D["C06110_T_3_2_2"].A != FieldAttribute.NO_INPUT_INHIBITION)
                    {
                        D["C06110_T_3_2_2"].A = FieldAttribute.INPUT_INHIBITION;
                    }

                    if (D["C06110_T_3_2_3"].A != FieldAttribute.NO_INPUT_INHIBITION)
                    {
                        D["C06110_T_3_2_3"].A = FieldAttribute.INPUT_INHIBITION;
                    }

                    if (D["C06110_T_3_3_1"].A != FieldAttribute.NO_INPUT_INHIBITION)
                    {
                        D["C06110_T_3_3_1"].A = FieldAttribute.INPUT_INHIBITION;
                    }

                    if (D["C06110_T_3_3_2"].A != FieldAttribute.NO_INPUT_INHIBITION)
                    {
                        D["C06110_T_3_3_2"].A = FieldAttribute.INPUT_INHIBITION;
                    }
                }

                // Only these two labels are written, and later tests compare against them as
                // literals, one of them with != against the second label. If the wording changes,
                // it must be changed in every comparison.
                D["C06110_T_3_1_1"].S = D["H07030_T_1_1_1"].I == 1 ? "解散の場合" : "再生等欠損金の場合";
                // The three amounts are copied even when the fields are locked, so they follow
                // H07030 on every run.
                D["C06110_T_3_2_1"].C = D["H07030_T_1_2_1"].C;
                D["C06110_T_3_2_2"].C = D["H07030_T_1_2_2"].C;
                D["C06110_T_3_2_3"].C = D["H07030_T_1_2_3"].C;
                D["C06110_T_3_2_4"].C = D["C06110_T_3_2_1"].C + D["C06110_T_3_2_2"].C + D["C06110_T_3_2_3"].C;

                if (D["C06110_T_3_1_1"].S == "解散の場合" || D["C06110_T_3_2_4"].C != 0)
                {
                    // This is the same choice as in H07030, but against C06900_T_1_2_12. A negated
                    // H05010 of 300 against 150 gives 300, and against 400 gives 400.
                    D["C06110_T_3_3_1"].C = -D["H05010_T_2_2_10"].C >= D["C06900_T_1_2_12"].C ?
                    Utility.NegativeToZero(-D["H05010_T_2_2_10"].C) : D["C06900_T_1_2_12"].C;
                }
                else
                {
                    D["C06110_T_3_3_1"].C = 0;
                }

                D["C06110_T_3_3_2"].C =
                    D["C06110_T_3_1_1"].S == "解散の場合" ?
                        Utility.NegativeToZero(-D["H05010_T_3_5_5"].C) : 0;
                D["C06110_T_3_3_3"].C =
                    D["C06110_T_3_1_1"].S == "解散の場合" || D["C06110_T_3_2_4"].C != 0 ?
                        D["C06900_T_1_3_11"].C : 0;
                D["C06110_T_3_3_4"].C =
                    Utility.NegativeToZero(
                        D["C06110_T_3_3_1"].C + D["C06110_T_3_3_2"].C - D["C06110_T_3_3_3"].C);

                // The base is C06500_T_1_1_24 when C06500 is selected, else CKYOTU_T_2_1_8, less
                // item 3 and clamped by NegativeToZero. The item is zero unless the 解散の場合 label or
                // a nonzero 3_2_4 applies.
                D["C06110_T_3_3_5"].C = (D["C06110_T_3_1_1"].S == "解散の場合" || D["C06110_T_3_2_4"].C != 0) ?
                    Utility.NegativeToZero(
                        (isTokurei ? D["C06500_T_1_1_24"].C : D["CKYOTU_T_2_1_8"].C) - D["C06110_T_3_3_3"].C) : 0;
                // This item is set only for isGaikei with the same gate. Without C06500 it is
                // CKYOTU items 1 + 2 + 3 − 4 − 5; for example, 100 + 50 + 0 − 30 − 20 = 100.
                D["C06110_T_3_3_6"].C = (isGaikei && (D["C06110_T_3_1_1"].S == "解散の場合" || D["C06110_T_3_2_4"].C != 0)) ?
                    Utility.NegativeToZero(
                        (!isTokurei ?
                            D["CKYOTU_T_2_1_1"].C +
                            D["CKYOTU_T_2_1_2"].C +
                            D["CKYOTU_T_2_1_3"].C -
                            D["CKYOTU_T_2_1_4"].C -
                            D["CKYOTU_T_2_1_5"].C :
                            D["C06500_T_1_1_24"].C)) : 0;
                // In the 解散の場合 case, the 3_2_4 total is left out of the bound. For example, 3_3_4
                // = 500 and 3_3_5 = 300 give 300.
                D["C06110_T_3_3_7"].C =
                    D["C06110_T_3_1_1"].S == "解散の場合"
                        ? Math.Min(D["C06110_T_3_3_4"].C, D["C06110_T_3_3_5"].C)
                        : Utility.Smallest(new decimal[] { D["C06110_T_3_2_4"].C, D["C06110_T_3_3_4"].C, D["C06110_T_3_3_5"].C });
                D["C06110_T_3_3_8"].C =
                    D["C06110_T_3_1_1"].S == "解散の場合"
                        ? Math.Min((D["C06110_T_3_3_1"].C + D["C06110_T_3_3_2"].C), D["C06110_T_3_3_6"].C)
                        : Utility.Smallest(new decimal[] { D["C06110_T_3_2_4"].C, D["C06110_T_3_3_1"].C + D["C06110_T_3_3_2"].C, D["C06110_T_3_3_6"].C });

                int i;
                // Ten rows are blanked before the copy, so rows beyond the number copied do not
                // keep values from an earlier run. Row r keeps strings at 101 + 8r and 105 + 8r,
                // and amounts at 2 to 4 and 6 to 8 plus 8r.
                for (i = 0; i <= 9; i++)
                {
                    D["C06110_T_4_1_" + Convert.ToString(101 + 8 * i)].S = "";
                    D["C06110_T_4_1_" + Convert.ToString(2 + 8 * i)].C = 0;
                    D["C06110_T_4_1_" + Convert.ToString(3 + 8 * i)].C = 0;
                    D["C06110_T_4_1_" + Convert.ToString(4 + 8 * i)].C = 0;
                    D["C06110_T_4_1_" + Convert.ToString(105 + 8 * i)].S = "";
                    D["C06110_T_4_1_" + Convert.ToString(6 + 8 * i)].C = 0;
                    D["C06110_T_4_1_" + Convert.ToString(7 + 8 * i)].C = 0;
                    D["C06110_T_4_1_" + Convert.ToString(8 + 8 * i)].C = 0;
                    D["C06110_T_4_2_" + Convert.ToString(1 + i)].C = 0;
                }


                // iNumber is a decimal row counter here and is later reused as the remaining
                // amount to spread.
                decimal iNumber;
                iNumber = 0;

                if (D["H07030_T_5_1_1"].I == 0)
                {
                    // With only two labels, != the second label means the 解散の場合 case. C06900 rows
                    // with a nonzero 1_9 amount are packed upward, so qualifying source rows 2 and
                    // 5 become rows 0 and 1.
                    if (D["C06110_T_3_1_1"].S != "再生等欠損金の場合" || D["C06110_T_3_2_4"].C != 0)
                    {
                        for (i = 0; i <= 9; i++)
                        {
                            if (D["C06900_T_1_9_" + Convert.ToString((1F + i))].C != 0)
                            {
                                D["C06110_T_4_1_" + Convert.ToString((101 + 8 * iNumber))].S = D["C06900_T_1_1_" + Convert.ToString((101 + 8 * i))].S;
                                D["C06110_T_4_1_" + Convert.ToString((2 + 8 * iNumber))].C = D["C06900_T_1_1_" + Convert.ToString((2 + 8 * i))].C;
                                D["C06110_T_4_1_" + Convert.ToString((3 + 8 * iNumber))].C = D["C06900_T_1_1_" + Convert.ToString((3 + 8 * i))].C;
                                D["C06110_T_4_1_" + Convert.ToString((4 + 8 * iNumber))].C = D["C06900_T_1_1_" + Convert.ToString((4 + 8 * i))].C;
                                D["C06110_T_4_1_" + Convert.ToString((105 + 8 * iNumber))].S = D["C06900_T_1_1_" + Convert.ToString((105 + 8 * i))].S;
                                D["C06110_T_4_1_" + Convert.ToString((6 + 8 * iNumber))].C = D["C06900_T_1_1_" + Convert.ToString((6 + 8 * i))].C;
                                D["C06110_T_4_1_" + Convert.ToString((7 + 8 * iNumber))].C = D["C06900_T_1_1_" + Convert.ToString((7 + 8 * i))].C;
                                D["C06110_T_4_1_" + Convert.ToString((8 + 8 * iNumber))].C = D["C06900_T_1_1_" + Convert.ToString((8 + 8 * i))].C;
                                D["C06110_T_4_2_" + Convert.ToString(1 + iNumber)].C =
                                    D["C06900_T_1_9_" + Convert.ToString((1 + i))].C;
                                iNumber = iNumber + 1;
                            }
                        }
                    }
                }

                // 日付文字列から元号番号を求める。
                for (i = 0; i <= 19; i++)
                {
                    // Twenty strings at 101, 105, …, 177 give era numbers at 1, 5, …, 77, stored
                    // as amounts. Row r = 1 uses strings 109 and 113 and keys 9 and 13.
                    D["C06110_T_4_1_" + Convert.ToString((1F + 4F * i))].C =
                        Utility.GengoNo(
                            D["C06110_T_4_1_" + Convert.ToString((101F + 4F * i))].S);
                }

                decimal gaginjishotokukingaku;
                gaginjishotokukingaku = 0;
                for (i = 0; i <= 9; i++)
                {
                    gaginjishotokukingaku = gaginjishotokukingaku + D["C06110_T_4_2_" + Convert.ToString(1F + i)].C;
                }

                // The row total sits in slot 11 here and caps the limit: 3_3_10 is the smaller of
                // 3_3_7 and that total.
                D["C06110_T_4_2_11"].C = gaginjishotokukingaku;
                D["C06110_T_3_3_9"].C = D["C06110_T_4_2_11"].C;
                D["C06110_T_3_3_10"].C = Math.Min(D["C06110_T_3_3_7"].C, D["C06110_T_3_3_9"].C);
                iNumber = D["C06110_T_3_3_10"].C;

                for (i = 0; i <= 9; i++)
                {
                    // Spreading runs oldest first, as in H07030: rows of 200 and 150 with 300 to
                    // spread receive 200 and 100.
                    D["C06110_T_4_3_" + Convert.ToString(1F + i)].C =
                        Utility.NegativeToZero(Math.Min(D["C06110_T_4_2_" + Convert.ToString(1F + i)].C, iNumber));
                    iNumber = iNumber - D["C06110_T_4_3_" + Convert.ToString(1F + i)].C;
                }

                // 合計
                gaginjishotokukingaku = 0;
                for (i = 0; i <= 9; i++)
                {
                    gaginjishotokukingaku = gaginjishotokukingaku + D["C06110_T_4_3_" + Convert.ToString(1F + i)].C;
                }

                D["C06110_T_4_3_11"].C = gaginjishotokukingaku;

                // 二行目
                for (i = 0; i <= 9; i++)
                {
                    // Each row's remainder is its amount less its share, so the 4_3 and 4_4 rows
                    // add back up to 4_2.
                    D["C06110_T_4_4_" + Convert.ToString(1F + i)].C =
                    D["C06110_T_4_2_" + Convert.ToString(1F + i)].C -
                    D["C06110_T_4_3_" + Convert.ToString(1F + i)].C;
                }

                // 合計
                gaginjishotokukingaku = 0;
                for (i = 0; i <= 9; i++)
                {
                    gaginjishotokukingaku = gaginjishotokukingaku + D["C06110_T_4_4_" + Convert.ToString(1F + i)].C;
                }

                D["C06110_T_4_4_11"].C = gaginjishotokukingaku;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
