/*
 * Recalculates every row of the H140401 table and rolls selected columns up into eight
 * H14040_T_1_1 total cells. Calculate first zeroes those totals through ClearFields. For each row
 * it then uses C16 to set which columns are input and which are calculated, and decides from the
 * row's date whether the row falls inside a period given by two dates read from the data manager.
 * It then derives a month count, splits the amounts in C12 and C14 by month ratios, and adds the
 * results to the totals. Later steps read columns written by earlier ones, so the step order
 * matters.
 */
using System;
using System.Linq;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 別表十四（四）
    /// </summary>
    public class CalculateH14040 : ICalculate
    {
        public string FormName
        {
            get
            {
                return "H14040";
            }
        }

        /// <summary>
        /// Each row is edited between BeginEdit and EndEdit, so its changes are committed together
        /// before the next row starts.
        /// </summary>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                // The totals are built with += further down, so they must be zeroed first, or each
                // run would add onto the sums of the previous run.
                ClearFields(D);

                for (int J = 0; J < D.T.Tables["H140401"].Rows.Count; J++)
                {
                    DataRow DR = D.T.Tables["H140401"].Rows[J];

                    DR.BeginEdit();

                    // When C16 is 0, the C27–C34 columns are locked and C18 and C21 are marked as
                    // calculated; any other value does the reverse, but leaves a field already at
                    // FIELD_MustInput as it is. The byte cast means the column must hold a byte,
                    // or the unboxing throws InvalidCastException.
                    if ((byte)DR["C16"] == 0)
                    {
                        DR["A_C27"] = FieldAttribute.FIELD_NotInput;
                        DR["A_C28"] = FieldAttribute.FIELD_NotInput;
                        DR["A_C29"] = FieldAttribute.FIELD_NotInput;
                        DR["A_C30"] = FieldAttribute.FIELD_NotInput;
                        DR["A_C31"] = FieldAttribute.FIELD_NotInput;
                        DR["A_C32"] = FieldAttribute.FIELD_NotInput;
                        DR["A_C33"] = FieldAttribute.FIELD_NotInput;
                        DR["A_C34"] = FieldAttribute.FIELD_NotInput;

                        DR["A_C18"] = FieldAttribute.FIELD_Calculation;
                        DR["A_C21"] = FieldAttribute.FIELD_Calculation;
                    }
                    else
                    {
                        DR["A_C18"] = FieldAttribute.FIELD_NotInput;
                        DR["A_C21"] = FieldAttribute.FIELD_NotInput;

                        DR["A_C27"] = FieldAttribute.FIELD_Calculation;
                        DR["A_C31"] = FieldAttribute.FIELD_Calculation;
                        if ((FieldAttribute)DR["A_C28"] != FieldAttribute.FIELD_MustInput)
                        {
                            DR["A_C28"] = FieldAttribute.FIELD_Input;
                        }
                        if ((FieldAttribute)DR["A_C29"] != FieldAttribute.FIELD_MustInput)
                        {
                            DR["A_C29"] = FieldAttribute.FIELD_Input;
                        }
                        if ((FieldAttribute)DR["A_C30"] != FieldAttribute.FIELD_MustInput)
                        {
                            DR["A_C30"] = FieldAttribute.FIELD_Input;
                        }
                        if ((FieldAttribute)DR["A_C32"] != FieldAttribute.FIELD_MustInput)
                        {
                            DR["A_C32"] = FieldAttribute.FIELD_Input;
                        }
                        if ((FieldAttribute)DR["A_C33"] != FieldAttribute.FIELD_MustInput)
                        {
                            DR["A_C33"] = FieldAttribute.FIELD_Input;
                        }
                        if ((FieldAttribute)DR["A_C34"] != FieldAttribute.FIELD_MustInput)
                        {
                            DR["A_C34"] = FieldAttribute.FIELD_Input;
                        }

                    }

                    // C35 also supplies the text argument used below to build the row date from
                    // C4, C5 and C6.
                    DR["C3"] = Utility.GengoNo(DR["C35"].ToString());

                    // The start and end of the period are each built from a text value plus year,
                    // month and day numbers, the same way the row date is built.
                    DateTime jigyoFrom = HojinUtility.ConvertToDateTime(
                      D["K01000_T_1_1_60"].S,
                      D["X_JIGYONENDOFROMyy"].I,
                      D["X_JIGYONENDOFROMmm"].I,
                      D["X_JIGYONENDOFROMdd"].I
                    );
                    DateTime jigyoTo = HojinUtility.ConvertToDateTime(
                        D["K01000_T_1_1_61"].S,
                        D["X_JIGYONENDOTOyy"].I,
                        D["X_JIGYONENDOTOmm"].I,
                        D["X_JIGYONENDOTOdd"].I
                    );
                    DateTime assetDate = HojinUtility.ConvertToDateTime(DR["C35"].ToString(), (int)DR["C4"], (int)DR["C5"], (int)DR["C6"]);

                    // C7 becomes 1 when the row date lies within the period with both ends
                    // included, and 0 otherwise; a date equal to jigyoTo gives CompareTo 0, so C7
                    // is 1.
                    if (assetDate.CompareTo(jigyoFrom) < 0 || assetDate.CompareTo(jigyoTo) > 0)
                    {
                        DR["C7"] = 0;
                    }
                    else
                    {
                        DR["C7"] = 1;
                    }

                    // C10 and C12 are differences clamped at zero; with C8 = 700, C9 = 500 and C11
                    // = 50, C10 = 200 and C12 = 150.
                    DR["C10"] = Utility.NegativeToZero((decimal)DR["C8"] - (decimal)DR["C9"]);
                    DR["C12"] = Utility.NegativeToZero((decimal)DR["C10"] - (decimal)DR["C11"]);

                    DR["C13"] = (int)DR["C7"] == 1 ? DR["C12"] : 0;
                    // C14 is the reverse difference, so at most one of C10 and C14 is positive.
                    // C13 and C15 copy C12 and C14 only for rows inside the period.
                    DR["C14"] = Utility.NegativeToZero((decimal)DR["C9"] - (decimal)DR["C8"]);
                    DR["C15"] = (int)DR["C7"] == 1 ? DR["C14"] : 0;

                    // C26 is a month count. Outside the period it takes K01000_T_3_1_1. Inside it
                    // counts months from the row date to an end date. A zero day in C6 gives 0.
                    if ((int)DR["C7"] == 0)
                    {
                        DR["C26"] = D["K01000_T_3_1_1"].D;
                    }
                    else
                    {
                        int TipMonths = 0;

                        if ((int)DR["C6"] != 0)
                        {
                            // An X_SHINKOKUKBNkubunCD of 1 or 3 measures up to jigyoTo; other
                            // values measure up to a date built from K01000_T_1_1_63 and
                            // K01000_T_1_1_8 to 10.
                            if (D["X_SHINKOKUKBNkubunCD"].I == 1 || D["X_SHINKOKUKBNkubunCD"].I == 3)
                            {
                                TipMonths = HojinUtility.CalculateDifferenceOfMonths(assetDate, jigyoTo);

                                // The count goes up by one when the end date's day is on or after
                                // the row's day. If CalculateDifferenceOfMonths returns 4 and the
                                // end day is 30, a C6 of 15 gives 5, while a C6 of 31 leaves 4. A
                                // negative count is clamped to 0.
                                if (D["X_JIGYONENDOTOdd"].I >= (int)DR["C6"])
                                {
                                    TipMonths++;
                                }

                                DR["C26"] = Utility.NegativeToZero(TipMonths);
                            }
                            else
                            {
                                DateTime kasanFrom = HojinUtility.ConvertToDateTime(D["K01000_T_1_1_63"].S, D["K01000_T_1_1_8"].I, D["K01000_T_1_1_9"].I, D["K01000_T_1_1_10"].I);
                                TipMonths = HojinUtility.CalculateDifferenceOfMonths(assetDate, kasanFrom);

                                if (D["K01000_T_1_1_10"].I >= (int)DR["C6"])
                                {
                                    TipMonths++;
                                }

                                DR["C26"] = Utility.NegativeToZero(TipMonths);
                            }
                        }
                        else
                        {
                            DR["C26"] = 0;
                        }
                    }

                    // Each of C27–C34 is written only when Utility.DataFieldInputCheck returns
                    // true for it; otherwise its stored value is kept and used by the steps below.
                    // Writing 0 to C27 makes C28, C29 and C30 zero whenever they are written too.
                    if (Utility.DataFieldInputCheck(DR, "C27"))
                    {
                        DR["C27"] = 0;
                    }

                    // C28 takes the month count C26 only when C16 is 1 and C27 is nonzero; any
                    // other combination gives 0.
                    if (Utility.DataFieldInputCheck(DR, "C28"))
                    {
                        if ((byte)DR["C16"] == 1)
                        {
                            if ((int)DR["C27"] != 0)
                            {
                                DR["C28"] = DR["C26"];
                            }
                            else
                            {
                                DR["C28"] = 0;
                            }
                        }
                        else
                        {
                            DR["C28"] = 0;
                        }
                    }

                    // C29 splits C12 by the ratio C28 / C27 and passes the result to
                    // Utility.RoundDown with 0 places. With C12 = 1,000,000, C28 = 6 and C27 = 60,
                    // the result is 100,000. A zero C27 yields 0 and so avoids dividing by zero.
                    if (Utility.DataFieldInputCheck(DR, "C29"))
                    {
                        if ((int)DR["C27"] != 0)
                        {
                            if ((int)DR["C27"] != 0)
                            {
                                DR["C29"] = Utility.RoundDown((decimal)DR["C12"] * (int)DR["C28"] / (int)DR["C27"], 0);
                            }
                            else
                            {
                                DR["C29"] = 0;
                            }
                        }
                        else
                        {
                            DR["C29"] = 0;
                        }
                    }

                    // C30 applies the same C28 / C27 ratio to C14 instead of C12.
                    if (Utility.DataFieldInputCheck(DR, "C30"))
                    {
                        if ((int)DR["C27"] != 0)
                        {
                            if ((int)DR["C27"] != 0)
                            {
                                DR["C30"] = Utility.RoundDown((decimal)DR["C14"] * (int)DR["C28"] / (int)DR["C27"], 0);
                            }
                            else
                            {
                                DR["C30"] = 0;
                            }
                        }
                        else
                        {
                            DR["C30"] = 0;
                        }
                    }

                    // C31–C34 repeat the C27–C30 pattern, with C31 as the divisor and C32 as the
                    // month count.
                    if (Utility.DataFieldInputCheck(DR, "C31"))
                    {
                        DR["C31"] = 0;
                    }

                    if (Utility.DataFieldInputCheck(DR, "C32"))
                    {
                        if ((byte)DR["C16"] == 1)
                        {
                            if ((int)DR["C31"] != 0)
                            {
                                DR["C32"] = DR["C26"];
                            }
                            else
                            {
                                DR["C32"] = 0;
                            }
                        }
                        else
                        {
                            DR["C32"] = 0;
                        }
                    }

                    if (Utility.DataFieldInputCheck(DR, "C33"))
                    {
                        if ((int)DR["C31"] != 0)
                        {
                            DR["C33"] = Utility.RoundDown((decimal)DR["C12"] * (int)DR["C32"] / (int)DR["C31"], 0);
                        }
                        else
                        {
                            DR["C33"] = 0;
                        }
                    }

                    if (Utility.DataFieldInputCheck(DR, "C34"))
                    {
                        if ((int)DR["C31"] != 0)
                        {
                            DR["C34"] = Utility.RoundDown((decimal)DR["C14"] * (int)DR["C32"] / (int)DR["C31"], 0);
                        }
                        else
                        {
                            DR["C34"] = 0;
                        }
                    }

                    // Inside the period, C18 sums the two shares of C12 and C19 is what remains of
                    // C12. Outside it, the sum is capped at C17 and C19 is what remains of C17;
                    // C29 = 100, C33 = 50 and C17 = 120 give C18 = 120 and C19 = 0. C21 and C22
                    // follow the same pattern with C30, C34, C14 and C20.
                    if ((int)DR["C7"] == 1)
                    {
                        if (Utility.DataFieldInputCheck(DR, "C18"))
                        {
                            DR["C18"] = (decimal)DR["C29"] + (decimal)DR["C33"];
                        }
                        DR["C19"] = (decimal)DR["C12"] - (decimal)DR["C18"];

                        if (Utility.DataFieldInputCheck(DR, "C21"))
                        {
                            DR["C21"] = (decimal)DR["C30"] + (decimal)DR["C34"];
                        }
                        DR["C22"] = (decimal)DR["C14"] - (decimal)DR["C21"];
                    }
                    else
                    {
                        if (Utility.DataFieldInputCheck(DR, "C18"))
                        {
                            DR["C18"] = Math.Min((decimal)DR["C29"] + (decimal)DR["C33"], (decimal)DR["C17"]);
                        }
                        DR["C19"] = (decimal)DR["C17"] - (decimal)DR["C18"];

                        if (Utility.DataFieldInputCheck(DR, "C21"))
                        {
                            DR["C21"] = Math.Min((decimal)DR["C30"] + (decimal)DR["C34"], (decimal)DR["C20"]);
                        }
                        DR["C22"] = (decimal)DR["C20"] - (decimal)DR["C21"];

                    }


                    // C24 gets code 1, 2 or 3 for the three literal labels in C23, matched as
                    // exact strings that include the full-width space. Any other text gives 0.
                    switch (DR["C23"].ToString())
                    {
                        case "譲　渡":
                            DR["C24"] = 1;
                            break;
                        case "償　却":
                            DR["C24"] = 2;
                            break;
                        case "その他":
                            DR["C24"] = 3;
                            break;
                        default:
                            DR["C24"] = 0;
                            break;

                    }


                    // Each row adds to the eight totals that ClearFields zeroed; C13 and C15 add
                    // nonzero amounts only for rows inside the period.
                    D["H14040_T_1_1_1"].C += (decimal)DR["C13"];
                    D["H14040_T_1_1_2"].C += (decimal)DR["C15"];
                    D["H14040_T_1_1_3"].C += (decimal)DR["C17"];
                    D["H14040_T_1_1_4"].C += (decimal)DR["C18"];
                    D["H14040_T_1_1_5"].C += (decimal)DR["C19"];
                    D["H14040_T_1_1_6"].C += (decimal)DR["C20"];
                    D["H14040_T_1_1_7"].C += (decimal)DR["C21"];
                    D["H14040_T_1_1_8"].C += (decimal)DR["C22"];
                    DR.EndEdit();

                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Zeroes the eight total cells that Calculate adds into; it must run before the row loop.
        /// </summary>
        private void ClearFields(DataManager D_)
        {
            D_["H14040_T_1_1_1"].C = 0;
            D_["H14040_T_1_1_2"].C = 0;
            D_["H14040_T_1_1_3"].C = 0;
            D_["H14040_T_1_1_4"].C = 0;
            D_["H14040_T_1_1_5"].C = 0;
            D_["H14040_T_1_1_6"].C = 0;
            D_["H14040_T_1_1_7"].C = 0;
            D_["H14040_T_1_1_8"].C = 0;
        }
    }
}
