/*
 * Derives the HSAIEK figures from its own fields and the rows of table HSAIEK1. It sets four
 * header codes and per-row codes, and totals the rows into field 17 before a chain of differences.
 * Field 17 decides the path: when it is zero, fields 19 and 20 both take T_1_2_2 − T_1_2_1;
 * otherwise 19 is 0 and 20 is capped. Fields 21, 2_8 and 2_9 must come after 2_6, which they read.
 */
using System;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 解散等の事実があった場合の特例
    /// </summary>
    public class CalculateHSAIEK : ICalculate
    {
        #region プロパティ
        public string FormName
        {
            get
            {
                return "HSAIEK";
            }
        }
        #endregion


        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                D["HSAIEK_T_1_1_1"].I = Utility.GengoNo(D["HSAIEK_T_1_1_22"].S);
                D["HSAIEK_T_1_1_5"].I = Utility.GengoNo(D["HSAIEK_T_1_1_23"].S);
                D["HSAIEK_T_1_1_9"].I = Utility.GengoNo(D["HSAIEK_T_1_1_24"].S);
                D["HSAIEK_T_1_1_13"].I = Utility.GengoNo(D["HSAIEK_T_1_1_25"].S);

                decimal sum1 = 0;

                // 合計
                foreach (DataRow dataRow in D.T.Tables["HSAIEK1"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C5"] = Utility.GengoNo(dataRow["C15"].ToString());
                    dataRow["C9"] = Utility.GengoNo(dataRow["C16"].ToString());
                    // C14 is cast straight to decimal, and the total becomes field 17.
                    sum1 += (decimal)dataRow["C14"];
                    dataRow.EndEdit();
                }
                D["HSAIEK_T_1_1_17"].C = sum1;

                if (D["HSAIEK_T_1_1_17"].C != 0)
                {
                    D["HSAIEK_T_1_1_19"].C = 0;
                }
                else
                {
                    D["HSAIEK_T_1_1_19"].C = D["HSAIEK_T_1_2_2"].C - D["HSAIEK_T_1_2_1"].C;
                }

                if (D["HSAIEK_T_1_1_17"].C != 0)
                {
                    // With 17 = 400, 18 = 150, 2_2 = 500 and 2_1 = 200, this takes min(250, 300) =
                    // 250.
                    D["HSAIEK_T_1_1_20"].C = Math.Min(D["HSAIEK_T_1_1_17"].C - D["HSAIEK_T_1_1_18"].C,
                    D["HSAIEK_T_1_2_2"].C - D["HSAIEK_T_1_2_1"].C);
                }
                else
                {
                    D["HSAIEK_T_1_1_20"].C = D["HSAIEK_T_1_1_19"].C;
                }

                D["HSAIEK_T_1_2_5"].C = D["HSAIEK_T_1_2_3"].C + D["HSAIEK_T_1_2_4"].C;
                D["HSAIEK_T_1_2_6"].C = D["HSAIEK_T_1_2_2"].C - D["HSAIEK_T_1_2_5"].C;

                // When field 20 equals T_1_2_2 − T_1_2_1, as it always does if 17 is 0, the first
                // two terms cancel, so 21 = T_1_2_6 − T_1_2_7 and T_1_2_9 is 0. In the example
                // above, 21 comes out 50 less, so T_1_2_9 is 50.
                D["HSAIEK_T_1_1_21"].C = D["HSAIEK_T_1_1_20"].C
                                            - (D["HSAIEK_T_1_2_2"].C - D["HSAIEK_T_1_2_1"].C)
                                            + (D["HSAIEK_T_1_2_6"].C - D["HSAIEK_T_1_2_7"].C);

                D["HSAIEK_T_1_2_8"].C = D["HSAIEK_T_1_1_21"].C;
                D["HSAIEK_T_1_2_9"].C = D["HSAIEK_T_1_2_6"].C - D["HSAIEK_T_1_2_7"].C - D["HSAIEK_T_1_2_8"].C;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
