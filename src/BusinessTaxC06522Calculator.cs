/*
 * Fills the items of form C06522 from other forms' items in D in a single ordered pass, where
 * later lines read items written earlier. It checks whether C06500 is visible in MainMenu and
 * copies three first-row amounts only when CKYOTU_T_14_1_1 is 1. It then totals rows 1 and 2 and
 * scales three row-3 amounts by the ratio of two C06500 items. Last, it subtracts rows 2 and 3
 * from row 1.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C06522のクラス(計算処理)
    /// </summary>
    public class BusinessTaxC06522Calculator : ICalculate
    {
        #region プロパティ
        // 書式の取得
        public string FormName
        {
            get { return "C06522"; }
        }
        #endregion

        #region メソッド
        // 各種計算処理
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                Boolean pcMiryou = false;
                // pcMiryou here is true only for a visible C06500 row with KUBUN 'TIHOU'; it gates
                // every C06500 item copied below.
                DataRow[] rows = D.T.Tables["MainMenu"].Select("ID = 'C06500' AND KUBUN = 'TIHOU'");
                if (rows.Length != 0 && (Boolean)rows[0]["VISIBLE"])
                {
                    pcMiryou = true;
                }

                // Items 1_1_1 to 1_1_3 copy the C06530, C06540 and C06550 items only when
                // CKYOTU_T_14_1_1 is 1, else 0.
                D["C06522_T_1_1_1"].C = D["CKYOTU_T_14_1_1"].I == 1 ? D["C06530_T_3_1_3"].C : 0;
                D["C06522_T_1_1_2"].C = D["CKYOTU_T_14_1_1"].I == 1 ? D["C06540_T_2_1_2"].C : 0;
                D["C06522_T_1_1_3"].C = D["CKYOTU_T_14_1_1"].I == 1 ? D["C06550_T_2_1_2"].C : 0;

                // The conditional operator binds looser than ||, so the item is copied when either
                // C06500 is visible or CKYOTU_T_14_1_1 is 1.
                D["C06522_T_1_2_1"].C = pcMiryou || D["CKYOTU_T_14_1_1"].I == 1 ? D["C06500_T_1_1_16"].C : 0;
                // Only items 2 and 3 go through NegativeToZero, so a negative item 1 still lowers
                // the total; row 2_1 below is summed the same way, its first three items read as
                // they stand.
                D["C06522_T_1_2_2"].C = D["C06522_T_1_1_1"].C + Utility.NegativeToZero(D["C06522_T_1_1_2"].C) +
                                                                Utility.NegativeToZero(D["C06522_T_1_1_3"].C) +
                                                                D["C06522_T_1_2_1"].C;

                D["C06522_T_2_1_4"].C = pcMiryou ? D["C06500_T_1_1_17"].C : 0;
                D["C06522_T_2_2_1"].C = D["C06522_T_2_1_1"].C + Utility.NegativeToZero(D["C06522_T_2_1_2"].C) +
                                                                Utility.NegativeToZero(D["C06522_T_2_1_3"].C) +
                                                                D["C06522_T_2_1_4"].C;

                // Items 2_2_3 and 2_2_4 need the text 従業者数按分 in C06522_T_2_2_2, CKYOTU_T_14_1_1 of
                // 1 and C06500 visible; otherwise they are 0.
                if (D["C06522_T_2_2_2"].S == "従業者数按分" && D["CKYOTU_T_14_1_1"].I == 1)
                {
                    D["C06522_T_2_2_3"].C = pcMiryou ? D["C06500_T_1_2_1"].C : 0;
                }
                else
                {
                    D["C06522_T_2_2_3"].C = 0;
                }
                if (D["C06522_T_2_2_2"].S == "従業者数按分" && D["CKYOTU_T_14_1_1"].I == 1)
                {
                    D["C06522_T_2_2_4"].C = pcMiryou ? D["C06500_T_1_2_2"].C : 0;
                }
                else
                {
                    D["C06522_T_2_2_4"].C = 0;
                }

                D["C06522_T_3_2_4"].C = pcMiryou ? D["C06500_T_1_2_5"].C : 0;
                D["C06522_T_3_2_5"].C = pcMiryou ? D["C06500_T_1_2_6"].C : 0;
                // Items 6 to 8 of row 3_2 scale items 1 to 3 by item 5 / item 4 through RoundDown:
                // 900 × 2 / 3 = 600. A zero item 4 skips the division and gives 0.
                if (D["C06522_T_3_2_4"].C != 0)
                {
                    D["C06522_T_3_2_6"].C = Utility.RoundDown(D["C06522_T_3_2_1"].C * D["C06522_T_3_2_5"].C / D["C06522_T_3_2_4"].C, 0);
                    D["C06522_T_3_2_7"].C = Utility.RoundDown(D["C06522_T_3_2_2"].C * D["C06522_T_3_2_5"].C / D["C06522_T_3_2_4"].C, 0);
                    D["C06522_T_3_2_8"].C = Utility.RoundDown(D["C06522_T_3_2_3"].C * D["C06522_T_3_2_5"].C / D["C06522_T_3_2_4"].C, 0);
                }
                else
                {
                    D["C06522_T_3_2_6"].C = 0;
                    D["C06522_T_3_2_7"].C = 0;
                    D["C06522_T_3_2_8"].C = 0;
                }
                // The scaled amounts are copied into row 3_1 items 4 to 6 so the three totals
                // below include them.
                D["C06522_T_3_1_4"].C = D["C06522_T_3_2_6"].C;
                D["C06522_T_3_1_5"].C = D["C06522_T_3_2_7"].C;
                D["C06522_T_3_1_6"].C = D["C06522_T_3_2_8"].C;

                D["C06522_T_3_1_10"].C = D["C06522_T_3_1_1"].C + D["C06522_T_3_1_4"].C + D["C06522_T_3_1_7"].C;
                D["C06522_T_3_1_11"].C = D["C06522_T_3_1_2"].C + D["C06522_T_3_1_5"].C + D["C06522_T_3_1_8"].C;
                D["C06522_T_3_1_12"].C = D["C06522_T_3_1_3"].C + D["C06522_T_3_1_6"].C + D["C06522_T_3_1_9"].C;

                // Item 4_1_1 is not clamped, so 100 − 30 − 90 gives −20; items 4_1_2 and 4_2_1 go
                // through NegativeToZero.
                D["C06522_T_4_1_1"].C = D["C06522_T_1_1_1"].C - D["C06522_T_2_1_1"].C - D["C06522_T_3_1_10"].C;
                D["C06522_T_4_1_2"].C = Utility.NegativeToZero(D["C06522_T_1_1_2"].C - D["C06522_T_2_1_2"].C -
                                                                                       D["C06522_T_3_1_11"].C);
                D["C06522_T_4_2_1"].C = Utility.NegativeToZero(D["C06522_T_1_1_3"].C - D["C06522_T_2_1_3"].C -
                                                                                       D["C06522_T_3_1_12"].C);
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        #endregion
    }
}
