/*
 * Recalculates each row of the H140501 table and stores six column totals in the H14050_T_1_1
 * cells. For each row it converts C2 and C9 through Utility.GengoNo and derives C20, C22 and C27
 * from the row's amounts. It also computes C30–C32 as C15 times a factor and sets C33 as a
 * balance, reading each value through HojinUtility.ConvDeci. The totals are summed in local
 * variables and assigned after the loop, so each run replaces the earlier totals instead of adding
 * to them.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 別表十四（五）
    /// </summary>
    public class CalculateH14050 : ICalculate
    {
        public string FormName
        {
            get
            {
                return "H14050";
            }
        }

        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                decimal T1_1 = 0;
                decimal T1_2 = 0;
                decimal T1_3 = 0;
                decimal T1_4 = 0;
                decimal T1_5 = 0;
                decimal T1_6 = 0;

                foreach (DataRow DR in D.T.Tables["H140501"].Rows)
                {
                    DR.BeginEdit();

                    DR["C1"] = Utility.GengoNo(DR["C2"].ToString());
                    DR["C8"] = Utility.GengoNo(DR["C9"].ToString());

                    if (Utility.DataFieldInputCheck(DR, "C20"))
                    {
                        decimal c17 = HojinUtility.ConvDeci(DR["C17"]);
                        // C20 starts from C17, or from C16 when C17 is zero, and subtracts C18 and
                        // C19; C17 = 0, C16 = 500, C18 = 100 and C19 = 50 give 350.
                        decimal baseAmount = c17 != 0 ? c17 : HojinUtility.ConvDeci(DR["C16"]);
                        DR["C20"] = HojinUtility.ConvertHoweverIfZeroBlank(baseAmount - HojinUtility.ConvDeci(DR["C18"]) - HojinUtility.ConvDeci(DR["C19"]));
                    }
                    if (Utility.DataFieldInputCheck(DR, "C22")) DR["C22"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(DR["C19"]));

                    // C27 reads the C22 value set just above, so this step must stay after it.
                    DR["C27"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(DR["C21"]) + HojinUtility.ConvDeci(DR["C22"]) - HojinUtility.ConvDeci(DR["C23"]) - HojinUtility.ConvDeci(DR["C26"]));

                    // C30, C31 and C32 multiply C15 by C24, C25 and C26 and pass each product to
                    // Utility.RoundDown with 0 places.
                    if (Utility.DataFieldInputCheck(DR, "C30")) DR["C30"] = Utility.RoundDown(HojinUtility.ConvDeci(DR["C15"]) * HojinUtility.ConvDeci(DR["C24"]), 0);
                    if (Utility.DataFieldInputCheck(DR, "C31")) DR["C31"] = Utility.RoundDown(HojinUtility.ConvDeci(DR["C15"]) * HojinUtility.ConvDeci(DR["C25"]), 0);
                    if (Utility.DataFieldInputCheck(DR, "C32")) DR["C32"] = Utility.RoundDown(HojinUtility.ConvDeci(DR["C15"]) * HojinUtility.ConvDeci(DR["C26"]), 0);
                    // C33 uses C30–C32 as written or kept above: C28 + C29 - C30 - C31 - C32.
                    DR["C33"] = HojinUtility.ConvDeci(DR["C28"]) + HojinUtility.ConvDeci(DR["C29"]) - HojinUtility.ConvDeci(DR["C30"]) - HojinUtility.ConvDeci(DR["C31"]) - HojinUtility.ConvDeci(DR["C32"]);

                    T1_1 += HojinUtility.ConvDeci(DR["C28"]);
                    T1_2 += HojinUtility.ConvDeci(DR["C29"]);
                    T1_3 += HojinUtility.ConvDeci(DR["C30"]);
                    T1_4 += HojinUtility.ConvDeci(DR["C31"]);
                    T1_5 += HojinUtility.ConvDeci(DR["C32"]);
                    T1_6 += HojinUtility.ConvDeci(DR["C33"]);


                    DR.EndEdit();
                }

                D["H14050_T_1_1_1"].C = T1_1;
                D["H14050_T_1_1_2"].C = T1_2;
                D["H14050_T_1_1_3"].C = T1_3;
                D["H14050_T_1_1_4"].C = T1_4;
                D["H14050_T_1_1_5"].C = T1_5;
                D["H14050_T_1_1_6"].C = T1_6;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
