/*
 * Computes the H15000 form. It labels and locks the first row of the H150001 table, sets C4 = C2 -
 * C3 on each row, and adds the row sums to the H15000_T_3_1 row to give the H15000_T_2_1 totals.
 * It then derives the H15000_T_1_1 cells from those totals, from K01000_T_3_1_1, and from
 * threshold checks on H05010_T_3_5_1 and two K01000 flags. Every cell here is assigned, not
 * accumulated, so repeated runs give the same result for the same inputs.
 */
using System;
using System.Linq;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 別表十五(交際費損金超過額)
    /// </summary>
    public class CalculateH15000 : ICalculate
    {
        public string FormName
        {
            get
            {
                return "H15000";
            }
        }
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                decimal C2Sum = 0;
                decimal C3Sum = 0;
                decimal C4Sum = 0;
                decimal C5Sum = 0;

                for (int i = 0; i < D.T.Tables["H150001"].Rows.Count; i++)
                {
                    DataRow DR = D.T.Tables["H150001"].Rows[i];
                    DR.BeginEdit();

                    // Only the first row gets the fixed label and is made not editable; the other
                    // rows keep their own C1.
                    if (i == 0)
                    {
                        DR["C1"] = "交際費";
                        DR["A_C1"] = FieldAttribute.FIELD_NotInput;
                    }

                    DR["C4"] = (decimal)DR["C2"] - (decimal)DR["C3"];
                    C2Sum += (decimal)DR["C2"];
                    C3Sum += (decimal)DR["C3"];
                    C4Sum += (decimal)DR["C4"];
                    C5Sum += (decimal)DR["C5"];

                    DR.EndEdit();
                }

                // T_3_1_3 must be computed before T_2_1_3 adds it to the C4 sum.
                D["H15000_T_3_1_3"].C = D["H15000_T_3_1_1"].C - D["H15000_T_3_1_2"].C;

                D["H15000_T_2_1_1"].C = D["H15000_T_3_1_1"].C + C2Sum;
                D["H15000_T_2_1_2"].C = D["H15000_T_3_1_2"].C + C3Sum;
                D["H15000_T_2_1_3"].C = D["H15000_T_3_1_3"].C + C4Sum;

                D["H15000_T_1_1_2"].C = D["H15000_T_2_1_3"].C;
                D["H15000_T_1_1_1"].C = D["K01000_T_3_1_1"].C;

                D["H15000_T_2_1_4"].C = D["H15000_T_3_1_4"].C + C5Sum;

                // T_1_1_6 is half of T_2_1_4, passed to Utility.RoundUp with 0 places; 1,000,001
                // gives 500,000.5 before that call. It is 0 when H05010_T_3_5_1 exceeds
                // 10000000000.
                if (D["H05010_T_3_5_1"].C > 10000000000)
                {
                    D["H15000_T_1_1_6"].C = 0;
                }
                else
                {
                    D["H15000_T_1_1_6"].C = Utility.RoundUp(D["H15000_T_2_1_4"].C * 5 / 10, 0);
                }

                // T_1_1_3 is 80000000 × K01000_T_3_1_1 / 120, rounded down, so a value of 12 gives
                // 8,000,000. This applies only when H05010_T_3_5_1 is at most 100000000 and both
                // K01000 flags are 0; otherwise it is 0.
                if (D["H05010_T_3_5_1"].C <= 100000000 &&
                    D["K01000_T_1_1_48"].I == 0 &&
                    D["K01000_T_1_1_21"].I == 0)
                {
                    D["H15000_T_1_1_3"].C = Utility.RoundDown(80000000 * D["K01000_T_3_1_1"].C / 120, 0);
                }
                else
                {
                    D["H15000_T_1_1_3"].C = 0;
                }

                // T_1_1_5 ends up as T_1_1_2 - max(T_1_1_6, min(T_1_1_2, T_1_1_3)), floored at 0.
                // With T_1_1_2 = 9,000,000, T_1_1_3 = 8,000,000 and T_1_1_6 = 4,500,000, it is
                // 1,000,000.
                D["H15000_T_1_1_4"].C = Math.Min(D["H15000_T_1_1_2"].C, D["H15000_T_1_1_3"].C);
                D["H15000_T_1_1_7"].C = Math.Max(D["H15000_T_1_1_6"].C, D["H15000_T_1_1_4"].C);
                D["H15000_T_1_1_5"].C = Utility.NegativeToZero(D["H15000_T_1_1_2"].C - D["H15000_T_1_1_7"].C);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
