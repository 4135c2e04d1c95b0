/*
 * Sorts each row of table H062701 into group 1, 2, 3 or none by its C10, C12 and C13 values, and
 * totals C15 − C16 per group. Groups 1 and 2 are further split by whether C18 is 1. Each slice has
 * its own rate, and the sum is capped at 20 percent of H01010_T_1_1_2, then reduced by an H06580
 * amount.
 */
using System;
using System.Linq;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    class CalculateH06270 : ICalculate
    {
        public string FormName { get { return "H06270"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                D[M.G06270.H06270_T_4_1_2].I = D[M.G06270.H06270_T_4_1_1].S == "可" ? 1 : 0;
                decimal F06270_1_1_1_ = 0;
                decimal F06270_1_1_8_ = 0;
                decimal F06270_1_1_9_ = 0;
                decimal F06270_1_1_10_ = 0;
                decimal F06270_1_1_11_ = 0;
                foreach (DataRow R in D.T.Tables["H062701"].Rows)
                {
                    R.BeginEdit();
                    R["C5"] = Utility.GengoNo(R["C6"].ToString());
                    R["C10"] = Utility.GengoNo(R["C11"].ToString());
                    R["C17"] = (decimal)R["C15"] - (decimal)R["C16"];
                    // These casts need C10, C12 and C13 to hold int values and C18 a byte. Any
                    // other stored type throws InvalidCastException, which the catch rethrows.
                    int GengoNo2 = (int)R["C10"];
                    int yenNenDiv = (int)R["C12"];
                    int fuNenDiv = (int)R["C13"];
                    // Only rows with C10 = 5 can get a group. C12 = 5 with C13 = 3 is group 1; C13
                    // = 4 moves it to group 2; C12 = 6 with C13 = 4 is group 3. C12 = 7 with C13 =
                    // 4, or any C12 above 7, falls to 0.
                    if ((GengoNo2 == 5 && yenNenDiv < 5) || (GengoNo2 == 5 && yenNenDiv == 5 && fuNenDiv < 4))
                    {
                        R["C19"] = 1;
                    }
                    else if ((GengoNo2 == 5 && yenNenDiv == 5 && fuNenDiv >= 4) || (GengoNo2 == 5 && yenNenDiv == 6 && fuNenDiv < 4))
                    {
                        R["C19"] = 2;
                    }
                    else if ((GengoNo2 == 5 && yenNenDiv == 6 && fuNenDiv >= 4) || (GengoNo2 == 5 && yenNenDiv == 7 && fuNenDiv < 4))
                    {
                        R["C19"] = 3;
                    }
                    else
                    {
                        R["C19"] = 0;
                    }
                    var C18 = (byte)R["C18"];
                    var H = (int)R["C19"];
                    if (H == 1)
                    {
                        F06270_1_1_1_ += (decimal)R["C17"];
                    }
                    // T_1_1_8 and T_1_1_10 are the C18 = 1 parts of groups 1 and 2; group 3 is not
                    // split.
                    if (C18 == 1 && H == 1)
                    {
                        F06270_1_1_8_ += (decimal)R["C17"];
                    }
                    if (H == 2)
                    {
                        F06270_1_1_9_ += (decimal)R["C17"];
                    }
                    if (C18 == 1 && H == 2)
                    {
                        F06270_1_1_10_ += (decimal)R["C17"];
                    }
                    if (H == 3)
                    {
                        F06270_1_1_11_ += (decimal)R["C17"];
                    }
                    R.EndEdit();
                }
                D[M.G06270.H06270_T_1_1_1].C = F06270_1_1_1_;
                D[M.G06270.H06270_T_1_1_8].C = F06270_1_1_8_;
                D[M.G06270.H06270_T_1_1_9].C = F06270_1_1_9_;
                D[M.G06270.H06270_T_1_1_10].C = F06270_1_1_10_;
                D[M.G06270.H06270_T_1_1_11].C = F06270_1_1_11_;
                // Flagged group 1 shares the 9 percent band with unflagged group 2. Example: group
                // 1 = 1,000 with 200 flagged, group 2 = 500 with 100 flagged, and group 3 = 300.
                // This gives 800 × 15% + 600 × 9% + 100 × 5% + 300 × 3% = 120 + 54 + 5 + 9 = 188.
                D[M.G06270.H06270_T_1_1_2].C = Utility.RoundDown((D[M.G06270.H06270_T_1_1_1].C - D[M.G06270.H06270_T_1_1_8].C) * 15 / 100, 0)
                    + Utility.RoundDown((D[M.G06270.H06270_T_1_1_8].C + D[M.G06270.H06270_T_1_1_9].C - D[M.G06270.H06270_T_1_1_10].C) * 9 / 100, 0)
                    + Utility.RoundDown((D[M.G06270.H06270_T_1_1_10].C) * 5 / 100, 0)
                    + Utility.RoundDown((D[M.G06270.H06270_T_1_1_11].C) * 3 / 100, 0);
                // The H01010 base is taken only when the five totals do not add up to zero.
                if (D[M.G06270.H06270_T_1_1_1].C + D[M.G06270.H06270_T_1_1_8].C + D[M.G06270.H06270_T_1_1_9].C + D[M.G06270.H06270_T_1_1_10].C + D[M.G06270.H06270_T_1_1_11].C != 0)
                {
                    D[M.G06270.H06270_T_1_1_3].C = D[M.G01010.H01010_T_1_1_2].C;
                }
                else
                {
                    D[M.G06270.H06270_T_1_1_3].C = 0;
                }
                D[M.G06270.H06270_T_1_1_4].C = Utility.RoundDown(D[M.G06270.H06270_T_1_1_3].C * 20 / 100, 0);
                D[M.G06270.H06270_T_1_1_5].C = D[M.G11010.K01000_T_1_1_1].I == 0 ? Math.Min(D[M.G06270.H06270_T_1_1_2].C, D[M.G06270.H06270_T_1_1_4].C) : 0;
                D[M.G06270.H06270_T_1_1_6].C = D[M.G06270.H06580_T_2_2_29].C;
                D[M.G06270.H06270_T_1_1_7].C = Utility.NegativeToZero(D[M.G06270.H06270_T_1_1_5].C - D[M.G06270.H06270_T_1_1_6].C);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
