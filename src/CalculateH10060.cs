/*
 * Recomputes each row of the H100601 and H100602 tables, totals selected columns of both, and
 * writes the totals through D[...].C. Both loops must finish before the total assignments, because
 * those read the running sums. The sums are locals, so each call starts from zero. A gated column
 * keeps its stored value when Utility.DataFieldInputCheck fails, and that kept value still flows
 * into the sums.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    class CalculateH10060 : ICalculate
    {
        public string FormName => "H10060";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Running sums over the first table: C15, C16, C17, C18 and C21 of each row.
                decimal sonkin1_1 = 0, tokubetsu1_1 = 0, kabunushi1_1 = 0, kabunushi1_2 = 0, kabunushi1_3 = 0;
                foreach (DataRow R in D.T.Tables["H100601"].Rows)
                {
                    R.BeginEdit();
                    R["C3"] = Utility.GengoNo(R["C4"].ToString());
                    if (Utility.DataFieldInputCheck(R, "C12"))
                        R["C12"] = Utility.RoundDown((decimal)R["C11"] * 0.25m, 0);
                    R["C14"] = Utility.NegativeToZero((decimal)R["C12"] - (decimal)R["C13"]);
                    R["C15"] = Math.Min((decimal)R["C8"], (decimal)R["C14"]);
                    R["C23"] = (decimal)R["C17"] + (decimal)R["C21"] + (decimal)R["C18"];
                    if (Utility.DataFieldInputCheck(R, "C20"))
                        R["C20"] = (decimal)R["C22"] != 0 ? (decimal)R["C22"] - (decimal)R["C23"] : (decimal)R["C16"];
                    sonkin1_1 += (decimal)R["C15"];
                    tokubetsu1_1 += (decimal)R["C16"];
                    kabunushi1_1 += (decimal)R["C17"];
                    kabunushi1_2 += (decimal)R["C18"];
                    kabunushi1_3 += (decimal)R["C21"];
                    R.EndEdit();
                }
                // Running sums over the second table. The source columns differ from the first
                // table: tokubetsu1_2 sums C18 and kabunushi2_4 sums C21.
                decimal sonkin1_2 = 0, tokubetsu1_2 = 0, kabunushi2_1 = 0, kabunushi2_2 = 0, kabunushi2_4 = 0;
                foreach (DataRow R in D.T.Tables["H100602"].Rows)
                {
                    R.BeginEdit();
                    R["C3"] = Utility.GengoNo(R["C4"].ToString());
                    if (Utility.DataFieldInputCheck(R, "C12"))
                        R["C12"] = Utility.RoundDown((decimal)R["C11"] * 0.25m, 0);
                    R["C14"] = Utility.NegativeToZero((decimal)R["C12"] - (decimal)R["C13"]);
                    R["C15"] = Math.Min((decimal)R["C8"], (decimal)R["C14"]);
                    R["C22"] = (decimal)R["C18"] + (decimal)R["C19"] + (decimal)R["C20"] + (decimal)R["C21"];
                    if (Utility.DataFieldInputCheck(R, "C23"))
                        R["C23"] = (decimal)R["C17"] != 0 ? (decimal)R["C17"] - (decimal)R["C22"] : (decimal)R["C16"];
                    sonkin1_2 += (decimal)R["C15"];
                    tokubetsu1_2 += (decimal)R["C18"];
                    kabunushi2_1 += (decimal)R["C19"];
                    kabunushi2_2 += (decimal)R["C20"];
                    kabunushi2_4 += (decimal)R["C21"];
                    R.EndEdit();
                }

                D["H10060_T_1_1_1"].C = sonkin1_1 + sonkin1_2;
                D["H10060_T_1_1_9"].C = D["H10060_T_1_1_7"].C - D["H10060_T_1_1_8"].C;
                // temp subtracts four keyed values and the T_1_1_9 result from T_1_1_2, so T_1_1_9
                // must be written first. temp is then capped at 12,500,000,000 and passed through
                // Utility.NegativeToZero into T_1_1_10.
                decimal temp = D["H10060_T_1_1_2"].C - D["H10060_T_1_1_3"].C - D["H10060_T_1_1_4"].C - D["H10060_T_1_1_5"].C
                    - D["H10060_T_1_1_6"].C - D["H10060_T_1_1_9"].C;
                temp = Math.Min(temp, 12500000000);
                D["H10060_T_1_1_10"].C = Utility.NegativeToZero(temp);
                // T_1_1_11 is the smaller of the combined row total and that capped figure;
                // T_1_1_13 subtracts the first table's C16 sum from it.
                D["H10060_T_1_1_11"].C = Math.Min(D["H10060_T_1_1_1"].C, D["H10060_T_1_1_10"].C);
                D["H10060_T_1_1_12"].C = tokubetsu1_1;
                D["H10060_T_1_1_13"].C = D["H10060_T_1_1_11"].C - D["H10060_T_1_1_12"].C;

                D["H10060_T_1_2_1"].C = kabunushi1_1 + tokubetsu1_2;
                D["H10060_T_1_2_5"].C = kabunushi1_1;
                D["H10060_T_1_2_6"].C = kabunushi2_1;

                D["H10060_T_1_2_2"].C = kabunushi1_3 + kabunushi2_2;
                D["H10060_T_1_2_7"].C = kabunushi1_3;

                D["H10060_T_1_2_4"].C = kabunushi1_2 + kabunushi2_4;
                D["H10060_T_1_2_8"].C = kabunushi1_2;

                // T_1_2_3 and T_1_2_9 need all the T_1_2 entries above, and T_1_2_10 is their
                // difference.
                D["H10060_T_1_2_3"].C = D["H10060_T_1_2_1"].C + D["H10060_T_1_2_6"].C + D["H10060_T_1_2_2"].C + D["H10060_T_1_2_4"].C;
                D["H10060_T_1_2_9"].C = D["H10060_T_1_2_5"].C + D["H10060_T_1_2_7"].C + D["H10060_T_1_2_8"].C;
                D["H10060_T_1_2_10"].C = D["H10060_T_1_2_3"].C - D["H10060_T_1_2_9"].C;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
