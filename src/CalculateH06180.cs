/*
 * Derives an amount for each row of table H061801. When the rows' grand total exceeds
 * 8,000,000,000, the amounts are scaled down in proportion. They are then summed into nested
 * groups chosen by each row's C4 label. The group totals feed a banded sum at 2, 4, 5 and 6
 * percent, capped at 20 percent of H01010_T_1_1_2 and reduced by an H06580 amount. Two passes over
 * the rows are needed because the scaling in the second pass divides by the total that the first
 * pass builds.
 */
using System;
using System.Linq;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    class CalculateH06180 : ICalculate
    {
        public string FormName { get { return "H06180"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                D[M.G06180.H06180_T_4_1_2].I = D[M.G06180.H06180_T_4_1_1].S == "可" ? 1 : 0;
                decimal F06180_5_1_1 = 0;
                foreach (DataRow R in D.T.Tables["H061801"].Rows)
                {
                    R.BeginEdit();
                    R["C7"] = Utility.GengoNo(R["C8"].ToString());
                    R["C12"] = Utility.GengoNo(R["C13"].ToString());
                    // C17 and C18 are unboxed as decimal, so DBNull or another stored type there
                    // throws.
                    R["C20"] = (decimal)R["C17"] - (decimal)R["C18"];
                    F06180_5_1_1 += (decimal)R["C20"];
                    R.EndEdit();
                }
                D[M.G06180.H06180_T_5_1_1].C = F06180_5_1_1;
                decimal F06180_1_1_1_ = 0;
                decimal F06180_1_1_2_ = 0;
                decimal F06180_1_1_3_ = 0;
                decimal F06180_1_1_10_ = 0;
                foreach (DataRow R in D.T.Tables["H061801"].Rows)
                {
                    R.BeginEdit();
                    // Only rows that pass Utility.DataFieldInputCheck for C19 get a computed C19.
                    // The other rows keep their existing C19, and it is still added to the totals.
                    if (Utility.DataFieldInputCheck(R, "C19"))
                    {
                        // With a total of 16,000,000,000, a row whose C20 is 4,000,000,000 gets
                        // C19 = 8,000,000,000 × 4 / 16 = 2,000,000,000. A total of zero or below
                        // gives 0.
                        if (0 < D[M.G06180.H06180_T_5_1_1].C && D[M.G06180.H06180_T_5_1_1].C <= 8000000000)
                        {
                            R["C19"] = (decimal)R["C20"];
                        }
                        else
                        {
                            R["C19"] = D[M.G06180.H06180_T_5_1_1].C > 0 ? Utility.RoundDown(8000000000 * (decimal)R["C20"] / D[M.G06180.H06180_T_5_1_1].C, 0) : 0;
                        }
                    }
                    F06180_1_1_1_ += (decimal)R["C19"];
                    // The labels are cumulative. The first adds to T_1_1_2, the second to T_1_1_2
                    // and T_1_1_3, and the third to those two plus T_1_1_10. Any other label
                    // counts only toward T_1_1_1.
                    switch (R["C4"].ToString())
                    {
                        case "(11)欄(うち(12)欄に係る)":
                            F06180_1_1_2_ += (decimal)R["C19"];
                            break;
                        case "(11)欄(うち(12),(13)欄に係る)":
                            F06180_1_1_2_ += (decimal)R["C19"];
                            F06180_1_1_3_ += (decimal)R["C19"];
                            break;
                        case "(11)欄(うち(12),(13),(14)欄に係る)":
                            F06180_1_1_2_ += (decimal)R["C19"];
                            F06180_1_1_3_ += (decimal)R["C19"];
                            F06180_1_1_10_ += (decimal)R["C19"];
                            break;
                    }
                    R.EndEdit();
                }
                D[M.G06180.H06180_T_1_1_1].C = F06180_1_1_1_;
                D[M.G06180.H06180_T_1_1_2].C = F06180_1_1_2_;
                D[M.G06180.H06180_T_1_1_3].C = F06180_1_1_3_;
                D[M.G06180.H06180_T_1_1_10].C = F06180_1_1_10_;

                if (D[M.G06180.H06180_T_1_1_1].C != 0)
                {
                    // Each band has its own rate. With T_1_1_1 = 1,000, T_1_1_2 = 600, T_1_1_3 =
                    // 300 and T_1_1_10 = 100, the bands give 12 + 10 + 6 + 8 = 36.
                    decimal F06180_1_1_4_1 = Utility.NegativeToZero(Utility.RoundDown((D[M.G06180.H06180_T_1_1_2].C - D[M.G06180.H06180_T_1_1_3].C) * 4 / 100, 0));
                    decimal F06180_1_1_4_2 = Utility.NegativeToZero(Utility.RoundDown((D[M.G06180.H06180_T_1_1_3].C - D[M.G06180.H06180_T_1_1_10].C) * 5 / 100, 0));
                    decimal F06180_1_1_4_3 = Utility.NegativeToZero(Utility.RoundDown((D[M.G06180.H06180_T_1_1_10].C) * 6 / 100, 0));
                    decimal F06180_1_1_4_4 = Utility.NegativeToZero(Utility.RoundDown((D[M.G06180.H06180_T_1_1_1].C - D[M.G06180.H06180_T_1_1_2].C) * 2 / 100, 0));
                    D[M.G06180.H06180_T_1_1_4].C = F06180_1_1_4_1 + F06180_1_1_4_2 + F06180_1_1_4_3 + F06180_1_1_4_4;
                }
                else
                {
                    D[M.G06180.H06180_T_1_1_4].C = 0;
                }
                D[M.G06180.H06180_T_1_1_5].C = D[M.G06180.H06180_T_1_1_1].C != 0 ? D[M.G01010.H01010_T_1_1_2].C : 0; ;
                D[M.G06180.H06180_T_1_1_6].C = Utility.RoundDown(D[M.G06180.H06180_T_1_1_5].C * 20 / 100, 0);
                D[M.G06180.H06180_T_1_1_7].C = D[M.G11010.K01000_T_1_1_1].I == 0 ? Math.Min(D[M.G06180.H06180_T_1_1_4].C, D[M.G06180.H06180_T_1_1_6].C) : 0;
                D[M.G06180.H06180_T_1_1_8].C = D[M.G06180.H06580_T_2_2_14].C;
                D[M.G06180.H06180_T_1_1_9].C = Utility.NegativeToZero(D[M.G06180.H06180_T_1_1_7].C - D[M.G06180.H06180_T_1_1_8].C);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
