/*
 * Compares an H06060 pair of totals with an H06070 pair and marks exactly one side with "選択",
 * leaving the other side empty.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    public class CalculateH06072 : ICalculate
    {
        public string FormName { get { return "H06072"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Each side's secondary total is its primary figure plus extra amounts: T_5_4_7
                // and T_5_4_8 for H06060, and T_4_4_4 for H06070.
                D[M.G06070.H06060_T_6_1_2].C = D[M.G06050.H06060_T_1_1_22].C;
                D[M.G06070.H06060_T_6_1_3].C = D[M.G06050.H06060_T_1_1_22].C + D[M.G06050.H06060_T_5_4_7].C + D[M.G06050.H06060_T_5_4_8].C;
                D[M.G06070.H06070_T_5_1_2].C = D[M.G06050.H06070_T_1_1_14].C;
                D[M.G06070.H06070_T_5_1_3].C = D[M.G06050.H06070_T_1_1_14].C + D[M.G06050.H06070_T_4_4_4].C;

                // H06060 wins on a larger primary, or on equal primaries with a larger secondary.
                // For example, 100/150 against 100/120 picks H06060, and a full tie goes to
                // H06070.
                if (D[M.G06070.H06060_T_6_1_2].C > D[M.G06070.H06070_T_5_1_2].C
                    || (D[M.G06070.H06060_T_6_1_2].C == D[M.G06070.H06070_T_5_1_2].C && D[M.G06070.H06060_T_6_1_3].C > D[M.G06070.H06070_T_5_1_3].C))
                {
                    D[M.G06070.H06060_T_6_1_1].S = "選択";
                }
                else
                {
                    D[M.G06070.H06060_T_6_1_1].S = "";
                }
                D[M.G06070.H06070_T_5_1_1].S = D[M.G06070.H06060_T_6_1_1].S == "選択" ? "" : "選択";
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void ClearFields(DataManager D_)
        {
        }

    }
}
