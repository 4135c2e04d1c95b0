/*
 * Recomputes the H16040 form. It decides which cells can be edited, derives the amounts of each
 * row in the H160401 table, writes running sums into subtotal rows, and totals all detail rows
 * into the H16040_T_2_1 fields. Calculate first sets the edit state of the total fields from
 * H16040_T_3_1_2. It then calls ClearFields so the totals start from zero, and walks the rows in
 * VIEWIDX order. Each detail row is recomputed column by column, with later columns reading
 * earlier results, and its amounts go both into local accumulators and into the totals. A row
 * whose C1 holds the subtotal label takes the accumulated values, which are then reset.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Calculation handler for one form, reached through ICalculate. It keeps no fields, so every
    /// input and result passes through the DataManager handed to Calculate.
    /// </summary>
    public class CalculateH16040 : Hand.Fendevio.Lambda.ICalculate
    {
        /// <summary>
        /// Names the form this handler serves; the same text is the prefix of the H16040 field keys
        /// and of the H160401 table used below.
        /// </summary>
        public string FormName
        {
            get
            {
                return "H16040";
            }
        }
        /// <summary>
        /// Recalculates the form in place on D; eventArgs_ is not read. The total fields are
        /// rebuilt from zero on every call rather than adjusted, and each detail row is rewritten
        /// from its own input columns, so the call can be repeated after any edit.
        /// </summary>
        public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
        {

            try
            {
                //2.自動計算処理を行う
                decimal d_hj_1 = 0;
                // These hold the running sums for the current subtotal group. Each number matches
                // the H16040_T_2_1 field with the same number, and numbers 24 to 27 have neither
                // an accumulator nor a total field here.
                decimal d_hj_2 = 0;
                decimal d_hj_3 = 0;
                decimal d_hj_4 = 0;
                decimal d_hj_5 = 0;
                decimal d_hj_6 = 0;
                decimal d_hj_7 = 0;
                decimal d_hj_8 = 0;
                decimal d_hj_9 = 0;
                decimal d_hj_10 = 0;
                decimal d_hj_11 = 0;
                decimal d_hj_12 = 0;
                decimal d_hj_13 = 0;
                decimal d_hj_14 = 0;
                decimal d_hj_15 = 0;
                decimal d_hj_16 = 0;
                decimal d_hj_17 = 0;
                decimal d_hj_18 = 0;
                decimal d_hj_19 = 0;
                decimal d_hj_20 = 0;
                decimal d_hj_21 = 0;
                decimal d_hj_22 = 0;
                decimal d_hj_23 = 0;
                decimal d_hj_28 = 0;
                decimal d_hj_29 = 0;
                decimal d_hj_30 = 0;
                decimal d_hj_31 = 0;
                decimal d_hj_32 = 0;
                decimal d_hj_33 = 0;
                decimal d_hj_34 = 0;
                decimal d_hj_35 = 0;
                // Total fields 1 to 23 share one switch. When H16040_T_3_1_2 reads 0 they get
                // Locked; any other value gives them None.
                for (int i = 1; i <= 23; i++)
                {
                    if (D["H16040_T_3_1_2"].I == 0)
                    {
                        D["H16040_T_2_1_" + i.ToString()].A = Fendevio.Lambda.FieldAttribute.Locked;
                    }
                    else
                    {
                        D["H16040_T_2_1_" + i.ToString()].A = Fendevio.Lambda.FieldAttribute.None;
                    }
                }
                // Same switch for total fields 28 to 35, skipping 24 to 27 to match the
                // accumulators above.
                for (int i = 28; i <= 35; i++)
                {
                    if (D["H16040_T_3_1_2"].I == 0)
                    {
                        D["H16040_T_2_1_" + i.ToString()].A = Fendevio.Lambda.FieldAttribute.Locked;
                    }
                    else
                    {
                        D["H16040_T_2_1_" + i.ToString()].A = Fendevio.Lambda.FieldAttribute.None;
                    }
                }
                // This reset must come before the row loop, because the loop adds each detail row
                // into the total fields with +=. Without it, totals from the previous call would
                // remain and grow on every recalculation.
                ClearFields(D);

                // The VIEWIDX order defines the subtotal groups. Each subtotal row receives the
                // sums of the detail rows that come before it in this order and after the previous
                // subtotal row.
                foreach (System.Data.DataRow row in D.T.Tables["H160401"].Select("", "VIEWIDX"))
                {
                    // BeginEdit holds DataRow change events and constraint checks on this row
                    // until EndEdit at the bottom of the loop, so the many column writes are
                    // applied as one edit.
                    row.BeginEdit();
                    // A subtotal row is recognised only by this exact C1 text, including its
                    // full-width spaces; any other text makes the row a detail row. On a subtotal
                    // row every attribute column listed here is set to Locked.
                    if (row["C1"].ToString() == "　 小　計")
                    {
                        row["A_C2"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C3"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C70"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C5"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C6"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C7"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C71"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C9"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C10"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C11"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C12"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C13"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C14"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C15"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C16"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C72"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C18"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C19"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C20"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C73"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C22"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C23"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C24"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C25"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C26"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C27"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C28"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C29"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C30"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C31"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C32"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C33"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C34"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C35"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C37"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C38"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C39"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C40"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C41"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C42"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C43"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C44"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C45"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C55"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C56"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C57"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C58"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C59"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C60"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C61"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C62"] = Fendevio.Lambda.FieldAttribute.Locked;
                        row["A_C69"] = Fendevio.Lambda.FieldAttribute.Locked;
                    }
                    else
                    {
                        // On a detail row these columns get FieldAttribute.None whatever the mode.
                        // The thirteen columns set in the branches below depend on the
                        // H16040_T_3_1_1 mode.
                        row["A_C2"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C3"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C70"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C5"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C6"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C7"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C71"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C9"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C10"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C11"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C12"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C13"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C15"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C72"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C18"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C19"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C20"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C73"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C22"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C23"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C24"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C25"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C26"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C27"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C29"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C31"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C32"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C33"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C35"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C38"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C39"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C40"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C42"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C43"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C44"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C58"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C59"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C61"] = Fendevio.Lambda.FieldAttribute.None;
                        row["A_C69"] = Fendevio.Lambda.FieldAttribute.None;
                        // In mode 0, the derived columns C14, C16, C28, C30, C34, C41, C56, C57
                        // and C62 are locked. C37, C45, C55 and C60 become Unlocked unless they
                        // already carry HLine, which is left in place. Those four attribute cells
                        // must hold a FieldAttribute value, or the unboxing cast throws.
                        if (D["H16040_T_3_1_1"].C == 0)
                        {
                            row["A_C14"] = Fendevio.Lambda.FieldAttribute.Locked;
                            row["A_C16"] = Fendevio.Lambda.FieldAttribute.Locked;
                            row["A_C28"] = Fendevio.Lambda.FieldAttribute.Locked;
                            row["A_C30"] = Fendevio.Lambda.FieldAttribute.Locked;
                            row["A_C34"] = Fendevio.Lambda.FieldAttribute.Locked;
                            row["A_C41"] = Fendevio.Lambda.FieldAttribute.Locked;
                            row["A_C56"] = Fendevio.Lambda.FieldAttribute.Locked;
                            row["A_C57"] = Fendevio.Lambda.FieldAttribute.Locked;
                            row["A_C62"] = Fendevio.Lambda.FieldAttribute.Locked;
                            if ((Fendevio.Lambda.FieldAttribute)row["A_C37"] != Fendevio.Lambda.FieldAttribute.HLine)
                            {
                                row["A_C37"] = Fendevio.Lambda.FieldAttribute.Unlocked;
                            }
                            if ((Fendevio.Lambda.FieldAttribute)row["A_C45"] != Fendevio.Lambda.FieldAttribute.HLine)
                            {
                                row["A_C45"] = Fendevio.Lambda.FieldAttribute.Unlocked;
                            }
                            if ((Fendevio.Lambda.FieldAttribute)row["A_C55"] != Fendevio.Lambda.FieldAttribute.HLine)
                            {
                                row["A_C55"] = Fendevio.Lambda.FieldAttribute.Unlocked;
                            }
                            if ((Fendevio.Lambda.FieldAttribute)row["A_C60"] != Fendevio.Lambda.FieldAttribute.HLine)
                            {
                                row["A_C60"] = Fendevio.Lambda.FieldAttribute.Unlocked;
                            }
                        }
                        else if (D["H16040_T_3_1_1"].C == 1)
                        {
                            // In mode 1, all thirteen mode-dependent columns get None, which also
                            // replaces any HLine on C37, C45, C55 and C60. For any other mode
                            // value these attributes keep what they held.
                            row["A_C14"] = Fendevio.Lambda.FieldAttribute.None;
                            row["A_C16"] = Fendevio.Lambda.FieldAttribute.None;
                            row["A_C28"] = Fendevio.Lambda.FieldAttribute.None;
                            row["A_C30"] = Fendevio.Lambda.FieldAttribute.None;
                            row["A_C34"] = Fendevio.Lambda.FieldAttribute.None;
                            row["A_C37"] = Fendevio.Lambda.FieldAttribute.None;
                            row["A_C41"] = Fendevio.Lambda.FieldAttribute.None;
                            row["A_C45"] = Fendevio.Lambda.FieldAttribute.None;
                            row["A_C55"] = Fendevio.Lambda.FieldAttribute.None;
                            row["A_C56"] = Fendevio.Lambda.FieldAttribute.None;
                            row["A_C57"] = Fendevio.Lambda.FieldAttribute.None;
                            row["A_C60"] = Fendevio.Lambda.FieldAttribute.None;
                            row["A_C62"] = Fendevio.Lambda.FieldAttribute.None;
                        }
                    }
                    // Only detail rows are recomputed and accumulated here. The else branch turns
                    // a subtotal row into a row of group sums.
                    if (row["C1"].ToString() != "　 小　計")
                    {
                        // C4, C8, C17 and C21 are derived from the text in C70, C71, C72 and C73
                        // through Utility.GengoNo, so they are overwritten on every call and are
                        // not read back by the steps below.
                        row["C4"] = Hand.Fendevio.Lambda.Utility.GengoNo(row["C70"].ToString());
                        row["C8"] = Hand.Fendevio.Lambda.Utility.GengoNo(row["C71"].ToString());
                        // Each derived amount from here on is written only when
                        // Utility.DataFieldInputCheck returns true for that column. Otherwise the
                        // stored value stays and is still read by later steps, so the block order
                        // matters: C14 before C16, C45 before C55, and C55 before C37. Example:
                        // C11=1000, C12=200, C13=300 gives C14=900, and with C15=100, C16=800.
                        if (Utility.DataFieldInputCheck(row, "C14"))
                        {
                            row["C14"] = (decimal)row["C11"] + (decimal)row["C12"] - (decimal)row["C13"];
                        }
                        // C16 reads C14 as it stands after the block above, whether it was just
                        // computed or left as stored.
                        if (Utility.DataFieldInputCheck(row, "C16"))
                        {
                            row["C16"] = (decimal)row["C14"] - (decimal)row["C15"];
                        }
                        row["C17"] = Hand.Fendevio.Lambda.Utility.GengoNo(row["C72"].ToString());
                        row["C21"] = Hand.Fendevio.Lambda.Utility.GengoNo(row["C73"].ToString());
                        // The second amount group follows the same pattern: C28 = C25 + C26 − C27,
                        // then C30 = C28 − C29. The third group has only C34 = C31 + C32 − C33.
                        if (Utility.DataFieldInputCheck(row, "C28"))
                        {
                            row["C28"] = (decimal)row["C25"] + (decimal)row["C26"] - (decimal)row["C27"];
                        }

                        if (Utility.DataFieldInputCheck(row, "C30"))
                        {
                            row["C30"] = (decimal)row["C28"] - (decimal)row["C29"];
                        }
                        if (Utility.DataFieldInputCheck(row, "C34"))
                        {
                            row["C34"] = (decimal)row["C31"] + (decimal)row["C32"] - (decimal)row["C33"];
                        }
                        // Both dates are built by HojinUtility.ConvertToDateTime from a text value
                        // plus year, month and day. The first uses form-level fields; the second
                        // uses the row's C70 text with C5, C6 and C7, which must hold boxed int
                        // values or the casts throw.
                        System.DateTime jigyoNendFrom = HojinUtility.ConvertToDateTime(D["K01000_T_1_1_60"].S, D["X_JIGYONENDOFROMyy"].I, D["X_JIGYONENDOFROMmm"].I, D["X_JIGYONENDOFROMdd"].I);
                        System.DateTime planBeginDay = HojinUtility.ConvertToDateTime(row["C70"].ToString(), (int)row["C5"], (int)row["C6"], (int)row["C7"]);
                        // If the row's date is on or after the form-level date, taxationYear is
                        // the sum of C11, C12, C25, C26, C31 and C32. If it is earlier, the stored
                        // C35 is used instead. Example: equal dates, C11=1000, C12=200 and the
                        // other four 0 give 1200.
                        decimal taxationYear = (planBeginDay.CompareTo(jigyoNendFrom) >= 0) ? (decimal)row["C11"] + (decimal)row["C12"] + (decimal)row["C25"] + (decimal)row["C26"] + (decimal)row["C31"] + (decimal)row["C32"] : (decimal)row["C35"];
                        // C36 is always written, with no DataFieldInputCheck gate, and it feeds
                        // work_c45 below. Example: taxationYear 1200, C38=100, C39=C40=0, C58=50,
                        // C59=0 gives 1150.
                        row["C36"] = taxationYear - (decimal)row["C38"] - (decimal)row["C39"] - (decimal)row["C40"] + (decimal)row["C58"] + (decimal)row["C59"];
                        // This value stays 0 when C43 is 0, which avoids dividing by zero. In that
                        // case C45 can be at most 0 through the Math.Min below, because work_c45
                        // is never negative.
                        decimal work_c41 = 0;

                        if ((int)row["C43"] != 0)
                        {
                            // C16, C30 and C34 are each scaled by C44/C43 and passed through
                            // Utility.RoundDown separately before adding. The result can therefore
                            // differ from rounding the combined amount once. Example: C16=1000,
                            // C44=5, C43=12 gives a quotient of 416.66…, which RoundDown reduces
                            // to zero decimal places, and C30=500 gives 208.33… the same way.
                            work_c41 = Utility.RoundDown((decimal)row["C16"] * Convert.ToDecimal(row["C44"]) / Convert.ToDecimal(row["C43"]), 0) + Utility.RoundDown((decimal)row["C30"] * Convert.ToDecimal(row["C44"]) / Convert.ToDecimal(row["C43"]), 0) + Utility.RoundDown((decimal)row["C34"] * Convert.ToDecimal(row["C44"]) / Convert.ToDecimal(row["C43"]), 0);
                        }

                        // work_c42 adds C15 and C33, plus a C29 term only when C26 is nonzero.
                        // That term is C29 itself, or 1 when C29 is 0. Example: C15=100, C26=50,
                        // C29=0, C33=20 gives 121; with C26=0 it gives 120.
                        decimal work_c42 = (decimal)row["C15"] + (((decimal)row["C26"] != 0) ? (((decimal)row["C29"] != 0) ? (decimal)row["C29"] : 1) : 0) + (decimal)row["C33"];
                        // This is the C36 remainder after work_c42, passed through
                        // Utility.NegativeToZero. Example: 1150 − 121 = 1029. C45 then takes the
                        // smaller of this and work_c41, for example Math.Min(624, 1029) = 624.
                        decimal work_c45 = Utility.NegativeToZero((decimal)row["C36"] - work_c42);
                        if (Utility.DataFieldInputCheck(row, "C45"))
                        {
                            row["C45"] = Math.Min(work_c41, work_c45);
                        }
                        // C55 caps C45 at taxationYear, for example Math.Min(624, 1200) = 624. It
                        // reads C45 as stored, so an entered C45 flows through unchanged.
                        if (Utility.DataFieldInputCheck(row, "C55"))
                        {
                            row["C55"] = Math.Min((decimal)row["C45"], taxationYear);
                        }
                        // C56 keeps the amount by which C45 exceeds C55, and C57 below keeps the
                        // amount by which C55 exceeds C45. When both C45 and C55 are computed in
                        // this call, C55 never exceeds C45, so C57 is 0; it becomes positive only
                        // through an entered C55.
                        if (Utility.DataFieldInputCheck(row, "C56"))
                        {
                            row["C56"] = Utility.NegativeToZero((decimal)row["C45"] - (decimal)row["C55"]);
                        }
                        if (Utility.DataFieldInputCheck(row, "C57"))
                        {
                            row["C57"] = Utility.NegativeToZero((decimal)row["C55"] - (decimal)row["C45"]);
                        }
                        // C60 limits C56 to the sum of C58 and C59. C62 then combines C57, C58 and
                        // C59 less C60 and C61. Example: C56=0, C57=0, C58=50, C59=0, C61=0 gives
                        // C60=0 and C62=50.
                        if (Utility.DataFieldInputCheck(row, "C60"))
                        {
                            row["C60"] = Math.Min((decimal)row["C56"], (decimal)row["C58"] + (decimal)row["C59"]);
                        }
                        if (Utility.DataFieldInputCheck(row, "C62"))
                        {
                            row["C62"] = (decimal)row["C57"] + (decimal)row["C58"] + (decimal)row["C59"] - (decimal)row["C60"] - (decimal)row["C61"];
                        }
                        // C37 must come after C55, because it subtracts it, and C41 must come
                        // after C37. Example: 1200 − 624 = 576 for C37, then C41 = 576 − 100 − 0 =
                        // 476.
                        if (Utility.DataFieldInputCheck(row, "C37"))
                        {
                            row["C37"] = taxationYear - (decimal)row["C55"];
                        }
                        if (Utility.DataFieldInputCheck(row, "C41"))
                        {
                            row["C41"] = (decimal)row["C37"] - (decimal)row["C38"] - (decimal)row["C39"];
                        }

                        //col-1）
                        d_hj_1 += (decimal)row["C11"];
                        //col-2）
                        d_hj_2 += (decimal)row["C12"];
                        //col-3）
                        d_hj_3 += (decimal)row["C13"];
                        //col-4）
                        d_hj_4 += (decimal)row["C14"];
                        //col-5）
                        d_hj_5 += (decimal)row["C15"];
                        //col-6）
                        d_hj_6 += (decimal)row["C16"];
                        //col-7）
                        d_hj_7 += (decimal)row["C25"];
                        //col-8）
                        d_hj_8 += (decimal)row["C26"];
                        //col-9）
                        d_hj_9 += (decimal)row["C27"];
                        //col-10）
                        d_hj_10 += (decimal)row["C28"];
                        //col-11）
                        d_hj_11 += (decimal)row["C29"];
                        //col-12）
                        d_hj_12 += (decimal)row["C30"];
                        //col-13）
                        d_hj_13 += (decimal)row["C31"];
                        //col-14）
                        d_hj_14 += (decimal)row["C32"];
                        //col-15）
                        d_hj_15 += (decimal)row["C33"];
                        //col-16）
                        d_hj_16 += (decimal)row["C34"];
                        //col-17）
                        d_hj_17 += (decimal)row["C35"];
                        //col-18）
                        d_hj_18 += (decimal)row["C37"];
                        //col-19）
                        d_hj_19 += (decimal)row["C38"];
                        //col-20）
                        d_hj_20 += (decimal)row["C39"];
                        //col-21）
                        d_hj_21 += (decimal)row["C40"];
                        //col-22）
                        d_hj_22 += (decimal)row["C41"];
                        //col-23）
                        d_hj_23 += (decimal)row["C45"];
                        //col-28）
                        d_hj_28 += (decimal)row["C55"];
                        //col-29）
                        d_hj_29 += (decimal)row["C56"];
                        //col-30）
                        d_hj_30 += (decimal)row["C57"];
                        //col-31）
                        d_hj_31 += (decimal)row["C58"];
                        //col-32）
                        d_hj_32 += (decimal)row["C59"];
                        //col-33）
                        d_hj_33 += (decimal)row["C60"];
                        //col-34）
                        d_hj_34 += (decimal)row["C61"];
                        //col-35）
                        d_hj_35 += (decimal)row["C62"];
                    }
                    else
                    {
                        // On a subtotal row, the text columns are emptied and the listed numeric
                        // columns are set to 0 before the group sums are written. Columns with no
                        // accumulator, such as C36, keep their stored value.
                        row["C2"] = "";
                        row["C3"] = "";
                        row["C70"] = "";
                        row["C71"] = "";
                        row["C72"] = "";
                        row["C73"] = "";
                        row["C69"] = "";
                        row["C4"] = 0;
                        row["C5"] = 0;
                        row["C6"] = 0;
                        row["C7"] = 0;
                        row["C8"] = 0;
                        row["C9"] = 0;
                        row["C10"] = 0;
                        row["C11"] = 0;
                        row["C17"] = 0;
                        row["C18"] = 0;
                        row["C19"] = 0;
                        row["C20"] = 0;
                        row["C21"] = 0;
                        row["C22"] = 0;
                        row["C23"] = 0;
                        row["C24"] = 0;
                        row["C42"] = 0;
                        row["C43"] = 0;
                        row["C44"] = 0;
                        // Each sum is written and its accumulator reset at once, so the next
                        // subtotal row covers only its own group. Example: detail rows with C11 of
                        // 1000 and 500, followed by a subtotal row, give that row C11=1500.
                        row["C11"] = d_hj_1;
                        d_hj_1 = 0;
                        row["C12"] = d_hj_2;
                        d_hj_2 = 0;
                        row["C13"] = d_hj_3;
                        d_hj_3 = 0;
                        row["C14"] = d_hj_4;
                        d_hj_4 = 0;
                        row["C15"] = d_hj_5;
                        d_hj_5 = 0;
                        row["C16"] = d_hj_6;
                        d_hj_6 = 0;
                        row["C25"] = d_hj_7;
                        d_hj_7 = 0;
                        row["C26"] = d_hj_8;
                        d_hj_8 = 0;
                        row["C27"] = d_hj_9;
                        d_hj_9 = 0;
                        row["C28"] = d_hj_10;
                        d_hj_10 = 0;
                        row["C29"] = d_hj_11;
                        d_hj_11 = 0;
                        row["C30"] = d_hj_12;
                        d_hj_12 = 0;
                        row["C31"] = d_hj_13;
                        d_hj_13 = 0;
                        row["C32"] = d_hj_14;
                        d_hj_14 = 0;
                        row["C33"] = d_hj_15;
                        d_hj_15 = 0;
                        row["C34"] = d_hj_16;
                        d_hj_16 = 0;
                        row["C35"] = d_hj_17;
                        d_hj_17 = 0;
                        row["C37"] = d_hj_18;
                        d_hj_18 = 0;
                        row["C38"] = d_hj_19;
                        d_hj_19 = 0;
                        row["C39"] = d_hj_20;
                        d_hj_20 = 0;
                        row["C40"] = d_hj_21;
                        d_hj_21 = 0;
                        row["C41"] = d_hj_22;
                        d_hj_22 = 0;
                        row["C45"] = d_hj_23;
                        d_hj_23 = 0;
                        row["C55"] = d_hj_28;
                        d_hj_28 = 0;
                        row["C56"] = d_hj_29;
                        d_hj_29 = 0;
                        row["C57"] = d_hj_30;
                        d_hj_30 = 0;
                        row["C58"] = d_hj_31;
                        d_hj_31 = 0;
                        row["C59"] = d_hj_32;
                        d_hj_32 = 0;
                        row["C60"] = d_hj_33;
                        d_hj_33 = 0;
                        row["C61"] = d_hj_34;
                        d_hj_34 = 0;
                        row["C62"] = d_hj_35;
                        d_hj_35 = 0;

                    }
                    //項目の合計金額
                    if (row["C1"].ToString() != "　 小　計")
                    {
                        // The total fields add only detail rows, so subtotal rows, which already
                        // hold group sums, are not counted twice. The totals cover every detail
                        // row, whatever group it falls in.
                        D["H16040_T_2_1_1"].C += (decimal)row["C11"];
                        D["H16040_T_2_1_2"].C += (decimal)row["C12"];
                        D["H16040_T_2_1_3"].C += (decimal)row["C13"];
                        D["H16040_T_2_1_4"].C += (decimal)row["C14"];
                        D["H16040_T_2_1_5"].C += (decimal)row["C15"];
                        D["H16040_T_2_1_6"].C += (decimal)row["C16"];
                        D["H16040_T_2_1_7"].C += (decimal)row["C25"];
                        D["H16040_T_2_1_8"].C += (decimal)row["C26"];
                        D["H16040_T_2_1_9"].C += (decimal)row["C27"];
                        D["H16040_T_2_1_10"].C += (decimal)row["C28"];
                        D["H16040_T_2_1_11"].C += (decimal)row["C29"];
                        D["H16040_T_2_1_12"].C += (decimal)row["C30"];
                        D["H16040_T_2_1_13"].C += (decimal)row["C31"];
                        D["H16040_T_2_1_14"].C += (decimal)row["C32"];
                        D["H16040_T_2_1_15"].C += (decimal)row["C33"];
                        D["H16040_T_2_1_16"].C += (decimal)row["C34"];
                        D["H16040_T_2_1_17"].C += (decimal)row["C35"];
                        D["H16040_T_2_1_18"].C += (decimal)row["C37"];
                        D["H16040_T_2_1_19"].C += (decimal)row["C38"];
                        D["H16040_T_2_1_20"].C += (decimal)row["C39"];
                        D["H16040_T_2_1_21"].C += (decimal)row["C40"];
                        D["H16040_T_2_1_22"].C += (decimal)row["C41"];
                        D["H16040_T_2_1_23"].C += (decimal)row["C45"];
                        D["H16040_T_2_1_28"].C += (decimal)row["C55"];
                        D["H16040_T_2_1_29"].C += (decimal)row["C56"];
                        D["H16040_T_2_1_30"].C += (decimal)row["C57"];
                        D["H16040_T_2_1_31"].C += (decimal)row["C58"];
                        D["H16040_T_2_1_32"].C += (decimal)row["C59"];
                        D["H16040_T_2_1_33"].C += (decimal)row["C60"];
                        D["H16040_T_2_1_34"].C += (decimal)row["C61"];
                        D["H16040_T_2_1_35"].C += (decimal)row["C62"];
                    };
                    // Commits this row's edit; the event and constraint handling held since
                    // BeginEdit is applied here.
                    row.EndEdit();
                }
            }
            catch (Exception eX)
            {
                throw eX;
            }
        }

        /// <summary>
        /// Sets to zero every total field that the row loop adds into, numbers 1 to 23 and 28 to
        /// 35. Only the values change; the attributes set at the start of Calculate are left alone.
        /// Any field added to the += list in Calculate needs a matching line here, or its total
        /// would carry over between calls.
        /// </summary>
        private void ClearFields(Hand.Fendevio.Lambda.DataManager D_)
        {

            /* H16040_T_2_1 外枠 */
            D_["H16040_T_2_1_1"].C = 0;
            D_["H16040_T_2_1_2"].C = 0;
            D_["H16040_T_2_1_3"].C = 0;
            D_["H16040_T_2_1_4"].C = 0;
            D_["H16040_T_2_1_5"].C = 0;
            D_["H16040_T_2_1_6"].C = 0;
            D_["H16040_T_2_1_7"].C = 0;
            D_["H16040_T_2_1_8"].C = 0;
            D_["H16040_T_2_1_9"].C = 0;
            D_["H16040_T_2_1_10"].C = 0;
            D_["H16040_T_2_1_11"].C = 0;
            D_["H16040_T_2_1_12"].C = 0;
            D_["H16040_T_2_1_13"].C = 0;
            D_["H16040_T_2_1_14"].C = 0;
            D_["H16040_T_2_1_15"].C = 0;
            D_["H16040_T_2_1_16"].C = 0;
            D_["H16040_T_2_1_17"].C = 0;
            D_["H16040_T_2_1_18"].C = 0;
            D_["H16040_T_2_1_19"].C = 0;
            D_["H16040_T_2_1_20"].C = 0;
            D_["H16040_T_2_1_21"].C = 0;
            D_["H16040_T_2_1_22"].C = 0;
            D_["H16040_T_2_1_23"].C = 0;
            D_["H16040_T_2_1_28"].C = 0;
            D_["H16040_T_2_1_29"].C = 0;
            D_["H16040_T_2_1_30"].C = 0;
            D_["H16040_T_2_1_31"].C = 0;
            D_["H16040_T_2_1_32"].C = 0;
            D_["H16040_T_2_1_33"].C = 0;
            D_["H16040_T_2_1_34"].C = 0;
            D_["H16040_T_2_1_35"].C = 0;
        }
    }
}
