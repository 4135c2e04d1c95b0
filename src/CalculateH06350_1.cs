/*
 * Copies H06310_T_1_1_18 and H06320_T_1_1_10 into comparison fields and marks exactly one of
 * H06310_T_5_1_1 and H06320_T_4_1_1 with "選択". H06310's field is marked when form H06350 is
 * selected without H06370; otherwise the larger amount wins, and a tie goes to H06320.
 */
using Hand.Fendevio.Lambda;
using System;

namespace Hand.Fendevio.Hojin37
{
    public class CalculateH06350_1 : Lambda.ICalculate
    {
        public string FormName { get { return "H06310_1"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                D["H06310_T_5_1_2"].C = D["H06310_T_1_1_18"].C;
                D["H06320_T_4_1_2"].C = D["H06320_T_1_1_10"].C;

                if (MenuUtility.IsFormSelected(D, "H06350", "HOJIN") && !MenuUtility.IsFormSelected(D, "H06370", "HOJIN"))
                {
                    D["H06310_T_5_1_1"].S = "選択";
                }
                else
                {
                    D["H06310_T_5_1_1"].S = D["H06310_T_5_1_2"].C > D["H06320_T_4_1_2"].C ? "選択" : "";
                }

                D["H06320_T_4_1_1"].S = D["H06310_T_5_1_1"].S == "選択" ? "" : "選択";
            }
            catch (Exception ng)
            {
                throw ng;
            }
        }
    }
}
