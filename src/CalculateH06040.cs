/*
 * Computes each row of table H060401 through a fixed chain of derived columns and adds four
 * columns from each row into the form totals H06040_T_1_1_1 to _4. Derived columns hold an empty
 * string instead of zero, and later steps read them back through HojinUtility.ConvDeci, so the
 * order of steps within a row matters. C22 and C28 feed C24 and C30, which in turn feed C31, C32,
 * C33 and the later splits. Columns guarded by an A_ attribute are recomputed only when that
 * attribute is NORMAL; otherwise their existing value is left as it is.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    public class CalculateH06040 : ICalculate
    {
        public string FormName
        {
            get
            {
                return "H06040";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // The totals are reset first because the row loop adds into them with +=.
                ClearFields(D);

                for (int i = 0; i < D.T.Tables["H060401"].Rows.Count; i++)
                {
                    DataRow row_ = D.T.Tables["H060401"].Rows[i];

                    row_.BeginEdit();

                    // Three columns get GengoNo results from their source columns; none of them
                    // feeds the money chain below.
                    row_["C4"] = Utility.GengoNo(row_["C48"].ToString());
                    row_["C9"] = Utility.GengoNo(row_["C10"].ToString());
                    row_["C14"] = Utility.GengoNo(row_["C15"].ToString());

                    // C22 = RoundDown(C20 * C21 / 100, -2), computed only when both inputs are
                    // non-empty; for example, C20 = 2,000,000 and C21 = 10 give 200,000. A blank
                    // input blanks C22.
                    if ((FieldAttribute)row_["A_C22"] == FieldAttribute.NORMAL)
                    {
                        if (row_["C20"].ToString() != string.Empty && row_["C21"].ToString() != string.Empty)
                        {
                            row_["C22"] = Utility.RoundDown(HojinUtility.ConvDeci(row_["C20"]) * HojinUtility.ConvDeci(row_["C21"]) / 100, -2);

                            // A zero result is stored as an empty string, following the
                            // blank-when-zero convention used for every derived column in the row.
                            if (HojinUtility.ConvDeci(row_["C22"]) == 0)
                            {
                                row_["C22"] = string.Empty;
                            }
                        }
                        else
                        {
                            row_["C22"] = string.Empty;
                        }
                    }

                    // C24 is C22 less C23, floored at zero by NegativeToZero. A blank C22 forces
                    // C24 to blank whatever C23 holds.
                    if (row_["C22"].ToString() != string.Empty)
                    {
                        row_["C24"] = Utility.NegativeToZero(HojinUtility.ConvDeci(row_["C22"]) - HojinUtility.ConvDeci(row_["C23"]));

                        if (HojinUtility.ConvDeci(row_["C24"]) == 0)
                        {
                            row_["C24"] = string.Empty;
                        }
                    }
                    else
                    {
                        row_["C24"] = string.Empty;
                    }

                    // C28 and C30 repeat the C22/C24 pattern using C26, C27 and C29.
                    if ((FieldAttribute)row_["A_C28"] == FieldAttribute.NORMAL)
                    {
                        if (row_["C26"].ToString() != string.Empty && row_["C27"].ToString() != string.Empty)
                        {
                            row_["C28"] = Utility.RoundDown(HojinUtility.ConvDeci(row_["C26"]) * HojinUtility.ConvDeci(row_["C27"]) / 100, -2);

                            if (HojinUtility.ConvDeci(row_["C28"]) == 0)
                            {
                                row_["C28"] = string.Empty;
                            }
                        }
                        else
                        {
                            row_["C28"] = string.Empty;
                        }
                    }

                    if (row_["C28"].ToString() != string.Empty)
                    {
                        row_["C30"] = Utility.NegativeToZero(HojinUtility.ConvDeci(row_["C28"]) - HojinUtility.ConvDeci(row_["C29"]));

                        if (HojinUtility.ConvDeci(row_["C30"]) == 0)
                        {
                            row_["C30"] = string.Empty;
                        }
                    }
                    else
                    {
                        row_["C30"] = string.Empty;
                    }

                    // C31 is the excess of C30 over C24, floored at zero, and C32 adds C24 back,
                    // so C32 ends up as the larger of C24 and C30. For example, C24 = 300 and C30
                    // = 500 give C31 = 200 and C32 = 500.
                    if (row_["C30"].ToString() != string.Empty)
                    {
                        row_["C31"] = Utility.NegativeToZero(HojinUtility.ConvDeci(row_["C30"]) - HojinUtility.ConvDeci(row_["C24"]));

                        if (HojinUtility.ConvDeci(row_["C31"]) == 0)
                        {
                            row_["C31"] = string.Empty;
                        }
                    }
                    else
                    {
                        row_["C31"] = string.Empty;
                    }

                    row_["C32"] = HojinUtility.ConvDeci(row_["C24"]) + HojinUtility.ConvDeci(row_["C31"]);
                    if (HojinUtility.ConvDeci(row_["C32"]) == 0)
                    {
                        row_["C32"] = string.Empty;
                    }

                    // C33 caps C32 at 35% of a base, rounded down. The base is C26 when C26 is
                    // non-zero and C20 otherwise; for example, a base of 1,000,000 with C32 =
                    // 500,000 gives min(350,000, 500,000) = 350,000.
                    if ((FieldAttribute)row_["A_C33"] == FieldAttribute.NORMAL)
                    {
                        if (HojinUtility.ConvDeci(row_["C26"]) == 0)
                        {
                            row_["C33"] = Math.Min(Utility.RoundDown(HojinUtility.ConvDeci(row_["C20"]) * 0.35M, -2), HojinUtility.ConvDeci(row_["C32"]));
                            if (HojinUtility.ConvDeci(row_["C33"]) == 0)
                            {
                                row_["C33"] = string.Empty;
                            }
                        }
                        else
                        {
                            row_["C33"] = Math.Min(Utility.RoundDown(HojinUtility.ConvDeci(row_["C26"]) * 0.35M, -2), HojinUtility.ConvDeci(row_["C32"]));
                            if (HojinUtility.ConvDeci(row_["C33"]) == 0)
                            {
                                row_["C33"] = string.Empty;
                            }
                        }
                    }

                    // C35 takes the smaller of C24 and C33, and C37 takes the rest of C33 beyond
                    // that, so C35 + C37 equals C33.
                    row_["C35"] = Math.Min(HojinUtility.ConvDeci(row_["C24"]), HojinUtility.ConvDeci(row_["C33"]));
                    if (HojinUtility.ConvDeci(row_["C35"]) == 0)
                    {
                        row_["C35"] = string.Empty;
                    }

                    row_["C37"] = Convert.ToString(HojinUtility.ConvDeci(row_["C33"]) - HojinUtility.ConvDeci(row_["C35"]));
                    if (HojinUtility.ConvDeci(row_["C37"]) == 0)
                    {
                        row_["C37"] = string.Empty;
                    }

                    // When C38 is non-zero, C40 and C42 hold the positive and negative parts of
                    // C35 - C38, so at most one of them is non-blank. A zero C38 blanks both.
                    if (HojinUtility.ConvDeci(row_["C38"]) != 0)
                    {
                        row_["C40"] = Utility.NegativeToZero(HojinUtility.ConvDeci(row_["C35"]) - HojinUtility.ConvDeci(row_["C38"]));

                        if (HojinUtility.ConvDeci(row_["C40"]) == 0)
                        {
                            row_["C40"] = string.Empty;
                        }
                    }
                    else
                    {
                        row_["C40"] = string.Empty;
                    }

                    if (HojinUtility.ConvDeci(row_["C38"]) != 0)
                    {
                        row_["C42"] = Utility.NegativeToZero(HojinUtility.ConvDeci(row_["C38"]) - HojinUtility.ConvDeci(row_["C35"]));

                        if (HojinUtility.ConvDeci(row_["C42"]) == 0)
                        {
                            row_["C42"] = string.Empty;
                        }
                    }
                    else
                    {
                        row_["C42"] = string.Empty;
                    }

                    // C45 and C47 split C37 against C43 in the same way.
                    if (HojinUtility.ConvDeci(row_["C43"]) != 0)
                    {
                        row_["C45"] = Utility.NegativeToZero(HojinUtility.ConvDeci(row_["C37"]) - HojinUtility.ConvDeci(row_["C43"]));

                        if (HojinUtility.ConvDeci(row_["C45"]) == 0)
                        {
                            row_["C45"] = string.Empty;
                        }
                    }
                    else
                    {
                        row_["C45"] = string.Empty;
                    }

                    if (HojinUtility.ConvDeci(row_["C43"]) != 0)
                    {
                        row_["C47"] = Utility.NegativeToZero(HojinUtility.ConvDeci(row_["C43"]) - HojinUtility.ConvDeci(row_["C37"]));

                        if (HojinUtility.ConvDeci(row_["C47"]) == 0)
                        {
                            row_["C47"] = string.Empty;
                        }
                    }
                    else
                    {
                        row_["C47"] = string.Empty;
                    }

                    // C39 is added to total 1, and C34 is added as well only when C39 is zero;
                    // total 2 does the same with C44 and C36. None of these columns is written by
                    // this method.
                    D["H06040_T_1_1_1"].C += (decimal)row_["C39"];
                    if ((decimal)row_["C39"] == 0)
                    {
                        D["H06040_T_1_1_1"].C += (decimal)row_["C34"];
                    }

                    D["H06040_T_1_1_2"].C += (decimal)row_["C44"];
                    if ((decimal)row_["C44"] == 0)
                    {
                        D["H06040_T_1_1_2"].C += (decimal)row_["C36"];
                    }

                    D["H06040_T_1_1_3"].C += (decimal)row_["C41"];
                    D["H06040_T_1_1_4"].C += (decimal)row_["C46"];

                    row_.EndEdit();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ClearFields(DataManager D_)
        {
            D_["H06040_T_1_1_1"].C = 0;
            D_["H06040_T_1_1_2"].C = 0;
            D_["H06040_T_1_1_3"].C = 0;
            D_["H06040_T_1_1_4"].C = 0;
        }
    }
}
