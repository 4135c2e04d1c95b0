/*
 * Updates form H06042 in four steps. It sets field protection according to whether forms H08000
 * and H08020 are selected, copies values from other forms into column 6 of the summary grid,
 * totals the grid, and derives a percentage in T_2_8_8. It then computes each row of table
 * H060421, using that percentage to choose a cap rate. The grid must be finished before the row
 * loop, because every row reads T_2_8_8. The form totals T_1_1_1 and T_1_1_2 collect C17 and C19
 * from every row.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    public class CalculateH06042 : ICalculate
    {
        public string FormName
        {
            get
            {
                return "H06042";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                ClearFields(D);

                // When H08000 is selected, T_2_3_6 is switched to NORMAL only if it was PROTECT,
                // so any other attribute is kept. When H08000 is not selected, the field is set to
                // PROTECT. Its value is overwritten from H08000 below in both cases.
                if (MenuUtility.IsFormSelected(D, "H08000", "HOJIN"))
                {
                    if (D["H06042_T_2_3_6"].A == FieldAttribute.PROTECT)
                    {
                        D["H06042_T_2_3_6"].A = FieldAttribute.NORMAL;
                    }
                }
                else
                {
                    D["H06042_T_2_3_6"].A = FieldAttribute.PROTECT;
                }

                // The same toggling is applied to T_2_9_6 and T_2_10_6, driven by whether H08020
                // is selected.
                if (MenuUtility.IsFormSelected(D, "H08020", "HOJIN"))
                {
                    if (D["H06042_T_2_9_6"].A == FieldAttribute.PROTECT)
                    {
                        D["H06042_T_2_9_6"].A = FieldAttribute.NORMAL;
                    }
                    if (D["H06042_T_2_10_6"].A == FieldAttribute.PROTECT)
                    {
                        D["H06042_T_2_10_6"].A = FieldAttribute.NORMAL;
                    }
                }
                else
                {
                    D["H06042_T_2_9_6"].A = FieldAttribute.PROTECT;
                    D["H06042_T_2_10_6"].A = FieldAttribute.PROTECT;
                }

                // Ten GengoNo conversions, where targets step by 4 and sources by 1: i = 0 reads
                // T_2_1_101 into T_2_1_1, and i = 9 reads T_2_1_110 into T_2_1_37.
                for (int i = 0; i <= 9; i++)
                {
                    D[string.Format("{0}{1}", "H06042_T_2_1_", 1 + (4 * i))].C = Utility.GengoNo(D[string.Format("{0}{1}", "H06042_T_2_1_", 101 + i)].S);
                }

                D["H06042_T_2_2_6"].C = D["H04000_T_5_1_3"].C;
                D["H06042_T_2_3_6"].C = D["H08000_T_1_1_12"].C;
                D["H06042_T_2_9_6"].C = D["H08020_T_1_1_1"].C;
                D["H06042_T_2_10_6"].C = D["H08020_T_1_1_2"].C;
                D["H06042_T_2_5_6"].C = D["H06010_T_1_3_13"].C;

                // Each of the six columns of row 7 is rows 2, 3, 9, 5 and 6 minus row 10, floored
                // at zero column by column before column 7 adds them up.
                D["H06042_T_2_7_1"].C = Utility.NegativeToZero(D["H06042_T_2_2_1"].C + D["H06042_T_2_3_1"].C + D["H06042_T_2_9_1"].C - D["H06042_T_2_10_1"].C + D["H06042_T_2_5_1"].C + D["H06042_T_2_6_1"].C);
                D["H06042_T_2_7_2"].C = Utility.NegativeToZero(D["H06042_T_2_2_2"].C + D["H06042_T_2_3_2"].C + D["H06042_T_2_9_2"].C - D["H06042_T_2_10_2"].C + D["H06042_T_2_5_2"].C + D["H06042_T_2_6_2"].C);
                D["H06042_T_2_7_3"].C = Utility.NegativeToZero(D["H06042_T_2_2_3"].C + D["H06042_T_2_3_3"].C + D["H06042_T_2_9_3"].C - D["H06042_T_2_10_3"].C + D["H06042_T_2_5_3"].C + D["H06042_T_2_6_3"].C);
                D["H06042_T_2_7_4"].C = Utility.NegativeToZero(D["H06042_T_2_2_4"].C + D["H06042_T_2_3_4"].C + D["H06042_T_2_9_4"].C - D["H06042_T_2_10_4"].C + D["H06042_T_2_5_4"].C + D["H06042_T_2_6_4"].C);
                D["H06042_T_2_7_5"].C = Utility.NegativeToZero(D["H06042_T_2_2_5"].C + D["H06042_T_2_3_5"].C + D["H06042_T_2_9_5"].C - D["H06042_T_2_10_5"].C + D["H06042_T_2_5_5"].C + D["H06042_T_2_6_5"].C);
                D["H06042_T_2_7_6"].C = Utility.NegativeToZero(D["H06042_T_2_2_6"].C + D["H06042_T_2_3_6"].C + D["H06042_T_2_9_6"].C - D["H06042_T_2_10_6"].C + D["H06042_T_2_5_6"].C + D["H06042_T_2_6_6"].C);
                D["H06042_T_2_7_7"].C = D["H06042_T_2_7_1"].C + D["H06042_T_2_7_2"].C + D["H06042_T_2_7_3"].C + D["H06042_T_2_7_4"].C + D["H06042_T_2_7_5"].C + D["H06042_T_2_7_6"].C;
                D["H06042_T_2_8_7"].C = D["H06042_T_2_8_1"].C + D["H06042_T_2_8_2"].C + D["H06042_T_2_8_3"].C + D["H06042_T_2_8_4"].C + D["H06042_T_2_8_5"].C + D["H06042_T_2_8_6"].C;
                // T_2_8_8 is row 7's total as a percentage of row 8's, rounded up, or 0 when row 8
                // totals zero. For example, 40 against 200 gives 20, which falls in the band above
                // 10 and up to 20 used below.
                D["H06042_T_2_8_8"].C = (D["H06042_T_2_8_7"].C != (decimal)0) ? Utility.RoundUp(D["H06042_T_2_7_7"].C / D["H06042_T_2_8_7"].C * 100, -1) : 0;

                for (int i = 0; i < D.T.Tables["H060421"].Rows.Count; i++)
                {
                    DataRow row_ = D.T.Tables["H060421"].Rows[i];

                    row_.BeginEdit();

                    row_["C3"] = Utility.GengoNo(row_["C21"].ToString());

                    // C10 and C13 are both RoundDown(C8 * rate / 100, -2), with C9 and C12 as the
                    // respective rates.
                    if ((FieldAttribute)row_["A_C10"] == FieldAttribute.NORMAL)
                    {
                        row_["C10"] = Utility.RoundDown(HojinUtility.ConvDeci(row_["C8"]) * HojinUtility.ConvDeci(row_["C9"]) / 100, -2);

                        if (HojinUtility.ConvDeci(row_["C10"]) == 0)
                        {
                            row_["C10"] = string.Empty;
                        }
                    }

                    if ((FieldAttribute)row_["A_C13"] == FieldAttribute.NORMAL)
                    {
                        row_["C13"] = Utility.RoundDown(HojinUtility.ConvDeci(row_["C8"]) * HojinUtility.ConvDeci(row_["C12"]) / 100, -2);

                        if (HojinUtility.ConvDeci(row_["C13"]) == 0)
                        {
                            row_["C13"] = string.Empty;
                        }
                    }

                    // C14 is the excess of C13 over C10, and C15 = C10 + C14, so C15 is the larger
                    // of C10 and C13.
                    row_["C14"] = Utility.NegativeToZero(HojinUtility.ConvDeci(row_["C13"]) - HojinUtility.ConvDeci(row_["C10"]));

                    if (HojinUtility.ConvDeci(row_["C14"]) == 0)
                    {
                        row_["C14"] = string.Empty;
                    }

                    row_["C15"] = HojinUtility.ConvDeci(row_["C10"]) + HojinUtility.ConvDeci(row_["C14"]);

                    if (HojinUtility.ConvDeci(row_["C15"]) == 0)
                    {
                        row_["C15"] = string.Empty;
                    }

                    // The cap on C15 depends on T_2_8_8. Up to 10, it caps at 10% of C8; above 10
                    // and up to 20, at 15%; above 20, C15 passes through uncapped. For example, C8
                    // = 1,000,000 with T_2_8_8 = 15 gives a cap of 150,000.
                    if (D["H06042_T_2_8_8"].C <= 10)
                    {
                        row_["C16"] = Math.Min(Utility.RoundDown(HojinUtility.ConvDeci(row_["C8"]) * 0.1M, -2), HojinUtility.ConvDeci(row_["C15"]));
                    }
                    else if (D["H06042_T_2_8_8"].C > 10 && D["H06042_T_2_8_8"].C <= 20)
                    {
                        row_["C16"] = Math.Min(Utility.RoundDown(HojinUtility.ConvDeci(row_["C8"]) * 0.15M, -2), HojinUtility.ConvDeci(row_["C15"]));
                    }
                    else
                    {
                        row_["C16"] = HojinUtility.ConvDeci(row_["C15"]);
                    }

                    if (HojinUtility.ConvDeci(row_["C16"]) == 0)
                    {
                        row_["C16"] = string.Empty;
                    }

                    // C18 is the part of C16 covered by C10, and C20 is the remainder, so C18 +
                    // C20 equals C16.
                    row_["C18"] = Math.Min(HojinUtility.ConvDeci(row_["C10"]), HojinUtility.ConvDeci(row_["C16"]));

                    if (HojinUtility.ConvDeci(row_["C18"]) == 0)
                    {
                        row_["C18"] = string.Empty;
                    }

                    row_["C20"] = HojinUtility.ConvDeci(row_["C16"]) - HojinUtility.ConvDeci(row_["C18"]);

                    if (HojinUtility.ConvDeci(row_["C20"]) == 0)
                    {
                        row_["C20"] = string.Empty;
                    }

                    // C17 and C19 are not written in this loop; they are only accumulated.
                    D["H06042_T_1_1_1"].C += HojinUtility.ConvDeci(row_["C17"]);
                    D["H06042_T_1_1_2"].C += HojinUtility.ConvDeci(row_["C19"]);

                    row_.EndEdit();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Resets the two totals that the row loop adds into, so that repeated runs do not pile up.
        /// </summary>
        private void ClearFields(DataManager D_)
        {
            D_["H06042_T_1_1_1"].C = 0;
            D_["H06042_T_1_1_2"].C = 0;
        }
    }
}
