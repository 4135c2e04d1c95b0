/*
 * Fills the calculated fields of form H17205 in a DataManager. It first converts paired text
 * fields through GengoNo. It then takes 20% of T_1_1_1 and the part of that amount above T_1_1_3,
 * and hands this excess out across ten rows in order. Next it totals each column. Last, it walks
 * the rows of table H172051 and sums their C27 values into T_7_1_1. The steps must run in this
 * order, because T_4_1_1 reads column totals computed earlier.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Infragistics.Win;

namespace Hand.Fendevio.Hojin37
{
    sealed class CalculateH17205 : ICalculate
    {
        public string FormName { get { return "H17205"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Targets and sources are spaced five apart: for i = 3, field 16 is set from field
                // 17, and i = 19 reaches field 96 from field 97.
                for (int i = 0; i <= 19; i++) D[String.Format("H17205_T_2_1_{0}", 1 + 5 * i)].I = Utility.GengoNo(D[String.Format("H17205_T_2_1_{0}", 2 + 5 * i)].S);
                for (int i = 0; i <= 1; i++) D[String.Format("H17205_T_5_1_{0}", 1 + 5 * i)].I = Utility.GengoNo(D[String.Format("H17205_T_5_1_{0}", 2 + 5 * i)].S);

                // Example: a T_1_1_1 of 1,000 gives 200 before RoundDown.
                D["H17205_T_1_1_2"].C = Utility.RoundDown(D["H17205_T_1_1_1"].C * 20 / 100, 0);
                // Only the excess over T_1_1_3 is kept: 200 against 150 gives 50, and 100 against
                // 150 gives 0.
                D["H17205_T_1_1_4"].C = D["H17205_T_1_1_2"].C > D["H17205_T_1_1_3"].C ? D["H17205_T_1_1_2"].C - D["H17205_T_1_1_3"].C : 0;
                // Running balance that the loop below draws down row by row.
                decimal 預金利子充当前の所得税額 = D["H17205_T_1_1_4"].C;
                // Earlier rows claim the balance first. With a balance of 50 and column-4 values
                // of 30 and 40, column 5 becomes 30 and then 20, and every later row gets 0.
                for (int i = 0; i <= 9; i++)
                {
                    D[String.Format("H17205_T_2_4_{0}", 1 + i)].C = Utility.NegativeToZero(D[String.Format("H17205_T_2_2_{0}", 1 + i)].C - D[String.Format("H17205_T_2_3_{0}", 1 + i)].C);
                    D[String.Format("H17205_T_2_5_{0}", 1 + i)].C = Utility.NegativeToZero(Math.Min(D[String.Format("H17205_T_2_4_{0}", 1 + i)].C, 預金利子充当前の所得税額));
                    預金利子充当前の所得税額 -= D[String.Format("H17205_T_2_5_{0}", 1 + i)].C;
                }
                // Offset by one row: T_2_6_1 holds row 2's remainder, so row 1 has no column-6
                // value, and the column-6 total adds only nine terms.
                for (int i = 0; i <= 8; i++) D[String.Format("H17205_T_2_6_{0}", 1 + i)].C = Utility.NegativeToZero(D[String.Format("H17205_T_2_4_{0}", 2 + i)].C - D[String.Format("H17205_T_2_5_{0}", 2 + i)].C);

                D["H17205_T_2_2_99"].C = D["H17205_T_2_2_1"].C + D["H17205_T_2_2_2"].C + D["H17205_T_2_2_3"].C + D["H17205_T_2_2_4"].C + D["H17205_T_2_2_5"].C + D["H17205_T_2_2_6"].C + D["H17205_T_2_2_7"].C + D["H17205_T_2_2_8"].C + D["H17205_T_2_2_9"].C + D["H17205_T_2_2_10"].C;
                D["H17205_T_2_3_99"].C = D["H17205_T_2_3_1"].C + D["H17205_T_2_3_2"].C + D["H17205_T_2_3_3"].C + D["H17205_T_2_3_4"].C + D["H17205_T_2_3_5"].C + D["H17205_T_2_3_6"].C + D["H17205_T_2_3_7"].C + D["H17205_T_2_3_8"].C + D["H17205_T_2_3_9"].C + D["H17205_T_2_3_10"].C;
                D["H17205_T_2_4_99"].C = D["H17205_T_2_4_1"].C + D["H17205_T_2_4_2"].C + D["H17205_T_2_4_3"].C + D["H17205_T_2_4_4"].C + D["H17205_T_2_4_5"].C + D["H17205_T_2_4_6"].C + D["H17205_T_2_4_7"].C + D["H17205_T_2_4_8"].C + D["H17205_T_2_4_9"].C + D["H17205_T_2_4_10"].C;
                D["H17205_T_2_5_99"].C = D["H17205_T_2_5_1"].C + D["H17205_T_2_5_2"].C + D["H17205_T_2_5_3"].C + D["H17205_T_2_5_4"].C + D["H17205_T_2_5_5"].C + D["H17205_T_2_5_6"].C + D["H17205_T_2_5_7"].C + D["H17205_T_2_5_8"].C + D["H17205_T_2_5_9"].C + D["H17205_T_2_5_10"].C;
                D["H17205_T_2_6_99"].C = D["H17205_T_2_6_1"].C + D["H17205_T_2_6_2"].C + D["H17205_T_2_6_3"].C + D["H17205_T_2_6_4"].C + D["H17205_T_2_6_5"].C + D["H17205_T_2_6_6"].C + D["H17205_T_2_6_7"].C + D["H17205_T_2_6_8"].C + D["H17205_T_2_6_9"].C;

                D["H17205_T_3_2_1"].C = D["H17205_T_3_1_1"].C;

                // Both of these totals must already be computed above.
                D["H17205_T_4_1_1"].C = D["H17205_T_2_3_99"].C + D["H17205_T_2_5_99"].C;


                decimal total = 0;
                foreach (DataRow dr in D.T.Tables["H172051"].Rows)
                {
                    dr.BeginEdit();
                    for (int i = 0; i <= 1; i++) dr[String.Format("C{0}", 4 + 5 * i)] = Utility.GengoNo(dr[String.Format("C{0}", 5 + 5 * i)].ToString());
                    for (int i = 0; i <= 1; i++) dr[String.Format("C{0}", 14 + 5 * i)] = Utility.GengoNo(dr[String.Format("C{0}", 15 + 5 * i)].ToString());
                    // A zero T_6_1_2 yields 0 instead of dividing. Example: 600 × 1 / 3 gives 200.
                    // When the check fails, the stored C25 is kept and still feeds C27.
                    if (Utility.DataFieldInputCheck(dr, "C25")) dr["C25"] = D["H17205_T_6_1_2"].C == 0 ? 0 : Utility.RoundDown(D["H17205_T_6_1_1"].C * (decimal)dr["C24"] / D["H17205_T_6_1_2"].C, 0);
                    // The decimal casts require C25 and C26 to hold decimal values.
                    dr["C27"] = Math.Min((decimal)dr["C25"], (decimal)dr["C26"]);
                    total += (decimal)dr["C27"];
                    dr.EndEdit();
                }
                D["H17205_T_7_1_1"].C = total;
            }
            catch (Exception e) { throw e; }
        }
    }
}
