/*
 * Fills in a form's derived amounts from values and two tables in the DataManager. It first works
 * out a ratio, capped at 1, from three top fields and the sum of column C7 in H100801. A pass over
 * H100802 derives per-row amounts and builds four column totals. A pass over H100801 then applies
 * the ratio to each row. The later sections chain those totals and ratios through a series of
 * subtractions, minimums and floors at zero into the final fields. Many fields feed later
 * statements, so the order of the statements must be kept.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H10080_特定寄附金とみなされる住民税控除額等の計算書
    /// </summary>
    public class CalculateH10080 : ICalculate
    {

        #region ICalculate 成員
        public string FormName { get { return "H10080"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try 
            {
                D["H10080_T_3_1_4"].C = D["H10080_T_3_1_2"].C + D["H10080_T_3_1_3"].C;
                D["H10080_T_3_1_5"].C = Utility.NegativeToZero(D["H10080_T_3_1_1"].C - D["H10080_T_3_1_4"].C);
                // When the table is empty, Compute returns DBNull and the decimal cast would fail,
                // so the row count is checked first and an empty table gives 0.
                D["H10080_T_2_1_1"].C = D.T.Tables["H100801"].Rows.Count > 0 ? (decimal)D.T.Tables["H100801"].Compute("Sum(C7)", "") : 0;
                // The result is zero when the divisor is zero, and it never exceeds 1. For
                // example, 300 over 1,000 gives 0.3, while 1,500 over 1,000 gives 1.
                D["H10080_T_3_1_6"].C = (D["H10080_T_2_1_1"].C == 0) ? 0 : Math.Min(1, Utility.RoundDown(D["H10080_T_3_1_5"].C / D["H10080_T_2_1_1"].C, -10));

                decimal D_kbgk1 = 0, D_kbgk2 = 0, D_kbgk3 = 0, D_kbgk4 = 0;
                foreach (System.Data.DataRow drH100802 in D.T.Tables["H100802"].Rows)
                {
                    drH100802.BeginEdit();
                    drH100802["C1"] = Utility.GengoNo(drH100802["C2"].ToString());
                    drH100802["C6"] = Utility.GengoNo(drH100802["C7"].ToString());
                    drH100802["C14"] = (decimal)drH100802["C12"] - (decimal)drH100802["C13"];
                    // C18 is recomputed only when DataFieldInputCheck passes. Otherwise its stored
                    // value is kept, but it is still added to the totals below.
                    if(Utility.DataFieldInputCheck(drH100802, "C18"))
                    {
                        decimal k = (decimal)drH100802["C15"] + (decimal)drH100802["C17"];
                        // Example: with C14 = 900, C15 = 100, C16 = 50 and C17 = 200, the result
                        // is 900 × 150 / 300 = 450. A zero divisor gives 0 instead of throwing.
                        drH100802["C18"] = (k == 0) ? 0 : Utility.RoundDown((decimal)drH100802["C14"] * ((decimal)drH100802["C15"] + (decimal)drH100802["C16"]) / k, 0);
                    }
                    // The totals include every row, whether or not C18 was recomputed.
                    D_kbgk1 += (decimal)drH100802["C12"];
                    D_kbgk2 += (decimal)drH100802["C13"];
                    D_kbgk3 += (decimal)drH100802["C17"];
                    D_kbgk4 += (decimal)drH100802["C18"];
                    drH100802.EndEdit();
                }

                decimal D_khs = 0;
                foreach(DataRow drH100801 in D.T.Tables["H100801"].Rows)
                {
                    drH100801.BeginEdit();
                    int i = 0;
                    // Code 1 means 措法 and code 2 means 旧震災特例法; any other text leaves C10 at 0.
                    switch (drH100801["C2"].ToString())
                    {
                        case "措法":
                            i = 1;
                            break;
                        case "旧震災特例法":
                            i = 2;
                            break;
                    }
                    drH100801["C10"] = i;
                    // Every row with a nonzero C7 gets the same ratio, which must be set before
                    // this loop runs.
                    drH100801["C8"] = (decimal)drH100801["C7"] != 0 ? D["H10080_T_3_1_6"].C : 0;
                    if(Utility.DataFieldInputCheck(drH100801, "C9"))
                    {
                        // Example: C7 = 1,000 with a ratio of 0.3 gives 300, rounded down to whole
                        // units.
                        drH100801["C9"] = Utility.RoundDown((decimal)drH100801["C7"] * (decimal)drH100801["C8"], 0);
                    }
                    D_khs += (decimal)drH100801["C9"];
                    drH100801.EndEdit();
                }
                D["H10080_T_2_1_2"].C = D_khs;

                D["H10080_T_7_1_1"].C = D_kbgk1;
                D["H10080_T_7_1_2"].C = D_kbgk2;
                D["H10080_T_7_1_3"].C = D_kbgk3;
                D["H10080_T_7_1_4"].C = D_kbgk4;

                D["H10080_T_5_1_4"].C = D["H10080_T_5_1_1"].C + D["H10080_T_5_1_2"].C + D["H10080_T_5_1_3"].C;
                D["H10080_T_5_1_7"].C = Utility.NegativeToZero(D["H10080_T_5_1_4"].C - D["H10080_T_5_1_5"].C - D["H10080_T_5_1_6"].C);

                D["H10080_T_6_1_1"].C = D["H10080_T_7_1_4"].C;
                // T_1_2_7 is copied only when the H100802 C18 total is nonzero.
                D["H10080_T_6_1_2"].C = (D["H10080_T_6_1_1"].C != 0) ? D["H10080_T_1_2_7"].C : 0;
                D["H10080_T_6_1_3"].C = D["H10080_T_2_1_2"].C;
                D["H10080_T_6_1_4"].C = D["H10080_T_1_2_4"].C;
                D["H10080_T_6_1_5"].C = D["H10080_T_5_1_4"].C - D["H10080_T_6_1_1"].C - D["H10080_T_6_1_2"].C + D["H10080_T_6_1_3"].C + D["H10080_T_6_1_4"].C;

                // This is the negated T_4_1_1, floored at zero. A positive input gives 0, and −500
                // gives 500.
                D["H10080_T_4_1_2"].C = Utility.NegativeToZero( -D["H10080_T_4_1_1"].C );
                D["H10080_T_4_1_3"].C = Utility.NegativeToZero(D["H10080_T_4_1_2"].C - D["H10080_T_6_1_5"].C);

                D["H10080_T_8_1_1"].C = D["H10080_T_4_1_2"].C;
                // This has the same effect as T_8_1_2 minus T_8_1_1 floored at zero.
                D["H10080_T_8_1_3"].C = (D["H10080_T_8_1_1"].C >= D["H10080_T_8_1_2"].C ) ? 0 : D["H10080_T_8_1_2"].C - D["H10080_T_8_1_1"].C;
                D["H10080_T_8_1_4"].C = Utility.NegativeToZero(D["H10080_T_6_1_5"].C - D["H10080_T_4_1_2"].C);
                // The smallest of three limits is taken. T_5_1_7 and T_8_1_4 are already floored
                // at zero.
                D["H10080_T_8_1_5"].C = Math.Min(D["H10080_T_5_1_7"].C, Math.Min(D["H10080_T_8_1_3"].C, D["H10080_T_8_1_4"].C));
                D["H10080_T_8_1_7"].C = Math.Min(D["H10080_T_8_1_5"].C, D["H10080_T_8_1_6"].C);

                D["H10080_T_1_2_3"].C = D["H10080_T_2_1_2"].C;
                D["H10080_T_1_2_5"].C = D["H10080_T_4_1_3"].C;
                D["H10080_T_1_2_6"].C = D["H10080_T_7_1_4"].C;
                D["H10080_T_1_2_8"].C = D["H10080_T_8_1_7"].C;
                // This combines values written in the preceding sections, so it must stay after
                // them. A negative result is floored to 0.
                D["H10080_T_1_2_9"].C = Utility.NegativeToZero(D["H10080_T_1_2_1"].C - D["H10080_T_1_2_2"].C - D["H10080_T_1_2_3"].C - D["H10080_T_1_2_4"].C - D["H10080_T_1_2_5"].C + D["H10080_T_1_2_6"].C + D["H10080_T_1_2_7"].C + D["H10080_T_1_2_8"].C);
                D["H10080_T_1_2_12"].C = D["H10080_T_1_2_9"].C + D["H10080_T_1_2_10"].C - D["H10080_T_1_2_11"].C;
                D["H10080_T_1_1_3"].C = D["H10080_T_1_1_1"].C + D["H10080_T_1_1_2"].C;
                D["H10080_T_1_1_6"].C = D["H10080_T_1_1_3"].C - D["H10080_T_1_1_4"].C + D["H10080_T_1_1_5"].C;
                D["H10080_T_1_1_7"].C = D["H10080_T_1_2_12"].C;
                // The amount is 90 percent, rounded down. For example, 1,000,005 gives 900,004.
                D["H10080_T_1_1_8"].C = Utility.RoundDown(D["H10080_T_1_1_7"].C * 90 / 100, 0);
                // T_1_1_12 chooses which figure is compared: zero uses T_1_1_3, and anything else
                // uses T_1_1_6.
                decimal k1 = (D["H10080_T_1_1_12"].I == 0) ? D["H10080_T_1_1_3"].C : D["H10080_T_1_1_6"].C;
                // Whichever figure was compared, the value carried when it exceeds the 90 percent
                // amount is T_1_1_6. An equal value gives 0.
                D["H10080_T_1_1_9"].C = (k1 > D["H10080_T_1_1_8"].C) ? D["H10080_T_1_1_6"].C : 0;
                D["H10080_T_1_1_11"].C = Math.Min(D["H10080_T_1_1_9"].C, D["H10080_T_1_1_10"].C);
            }
            catch (System.Exception ex_) 
            {
                throw ex_;
            }
        }

        #endregion
    }
}
