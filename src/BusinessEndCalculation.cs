/*
 * Fills the fields of form C06902 in a DataManager, building each field key from a prefix plus a
 * computed number. Calculate runs one fixed sequence. It sets field attributes from each row's
 * flag, copies header groups from C06900 and derives a number from each group's string, and works
 * out an eligibility flag from date fields. It then computes per-row amounts as running totals,
 * where each row depends on the rows before it. Last, it copies up to two flagged rows into a
 * summary block. Later steps read values written by earlier ones, so the order of the steps must
 * be kept.
 */
using Hand.Fendevio.Lambda;
using System;
namespace Hand.Fendevio.Hojin37
{
    public class BusinessEndCalculation : ICalculate
    {
        /// <summary>
        /// Every key that Calculate writes begins with this prefix.
        /// </summary>
        public string FormName
        {
            get
            {
                return "C06902";
            }
        }
        /// <summary>
        /// Reads the fields of C06900, K01000 and X_JIGYONENDOFROM, the row flags C06902_T_3_8_2 to
        /// _10, and the inputs T_2_1_1, T_2_1_2 and T_5_1_2 to _4; eventArgs_ is not read.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Rows 2 to 10 each have a flag in T_3_8. A flag of exactly 1 marks the row's
                // T_3_2, T_3_3 and T_3_5 as Calculated and leaves Edited ones as they are; any
                // other flag value disables all three.
                for (int T_3_8_int = 0; T_3_8_int <= 8; T_3_8_int++)
                {
                    if (D["C06902_T_3_8_" + (2 + T_3_8_int)].I == 1)
                    {
                        if (D["C06902_T_3_2_" + (2 + T_3_8_int)].A != FieldAttribute.Edited)
                        {
                            D["C06902_T_3_2_" + (2 + T_3_8_int)].A = FieldAttribute.Calculated;
                        }
                        if (D["C06902_T_3_3_" + (2 + T_3_8_int)].A != FieldAttribute.Edited)
                        {
                            D["C06902_T_3_3_" + (2 + T_3_8_int)].A = FieldAttribute.Calculated;
                        }
                        if (D["C06902_T_3_5_" + (2 + T_3_8_int)].A != FieldAttribute.Edited)
                        {
                            D["C06902_T_3_5_" + (2 + T_3_8_int)].A = FieldAttribute.Calculated;
                        }
                    }
                    else
                    {
                        D["C06902_T_3_2_" + (2 + T_3_8_int)].A = FieldAttribute.Disabled;
                        D["C06902_T_3_3_" + (2 + T_3_8_int)].A = FieldAttribute.Disabled;
                        D["C06902_T_3_5_" + (2 + T_3_8_int)].A = FieldAttribute.Disabled;
                    }
                }

                // T_3_1 is laid out in groups: group g has ints 1+4g to 4+4g and string 201+g. The
                // copy takes string 101+4g and ints 2+4g to 4+4g from C06900_T_1_1; this loop
                // covers groups 0 and 1.
                for (int T_3_1_int = 0; T_3_1_int <= 1; T_3_1_int++)
                {
                    D["C06902_T_3_1_" + (201 + T_3_1_int)].S = D["C06900_T_1_1_" + (101 + 4 * T_3_1_int)].S;
                    D["C06902_T_3_1_" + (2 + 4 * T_3_1_int)].I = D["C06900_T_1_1_" + (2 + 4 * T_3_1_int)].I;
                    D["C06902_T_3_1_" + (3 + 4 * T_3_1_int)].I = D["C06900_T_1_1_" + (3 + 4 * T_3_1_int)].I;
                    D["C06902_T_3_1_" + (4 + 4 * T_3_1_int)].I = D["C06900_T_1_1_" + (4 + 4 * T_3_1_int)].I;
                }
                // Groups 2 to 19 use the same mapping as the loop above, so group 19 ends at int
                // 80 and string 220.
                for (int T_3_1_int = 0; T_3_1_int <= 17; T_3_1_int++)
                {
                    D["C06902_T_3_1_" + (203 + T_3_1_int)].S = D["C06900_T_1_1_" + (109 + 4 * T_3_1_int)].S;
                    D["C06902_T_3_1_" + (10 + 4 * T_3_1_int)].I = D["C06900_T_1_1_" + (10 + 4 * T_3_1_int)].I;
                    D["C06902_T_3_1_" + (11 + 4 * T_3_1_int)].I = D["C06900_T_1_1_" + (11 + 4 * T_3_1_int)].I;
                    D["C06902_T_3_1_" + (12 + 4 * T_3_1_int)].I = D["C06900_T_1_1_" + (12 + 4 * T_3_1_int)].I;
                }
                for (int T_3_1_int = 0; T_3_1_int <= 19; T_3_1_int++)
                {
                    // Must run after both copy loops, because the first int of each of the 20
                    // groups comes from that group's copied string through Utility.GengoNo.
                    D["C06902_T_3_1_" + (1 + 4 * T_3_1_int)].I = Utility.GengoNo(D["C06902_T_3_1_" + (201 + T_3_1_int)].S);
                }

                // True only in era 5, for a date no later than year 8, month 4, day 1. For
                // example, 5/8/4/1 gives true, 5/8/4/2 gives false, and any other era gives false.
                bool Zenki_Syuryo = ((D["X_JIGYONENDOFROMera"].I == 5
               & D["X_JIGYONENDOFROMyy"].I < 8)
               |
               (D["X_JIGYONENDOFROMera"].I == 5
               & D["X_JIGYONENDOFROMyy"].I == 8
               & D["X_JIGYONENDOFROMmm"].I <= 3)
               |
               (D["X_JIGYONENDOFROMera"].I == 5
               & D["X_JIGYONENDOFROMyy"].I == 8
               & D["X_JIGYONENDOFROMmm"].I == 4
               & D["X_JIGYONENDOFROMdd"].I == 1));

                // When all three T_5_1 parts are nonzero, the check compares year+5, month and day
                // with the FROM year, month and day, and is true if the shifted date is later or
                // falls on the same day; eras are not compared. A year-2, month-2, day-29 entry is
                // compared as day 28. For example, (3,6,15) against FROM (8,6,10) gives 8=8 and
                // 6=6, and 15>=10 makes it true. When any part is zero, this branch is reached and
                // gives true.
                bool HantoshiKabenba = (D["C06902_T_5_1_2"].I != 0 & D["C06902_T_5_1_3"].I != 0 & D["C06902_T_5_1_4"].I != 0)
                ? (((D["C06902_T_5_1_2"].I + 5) > D["X_JIGYONENDOFROMyy"].I
                | ((D["C06902_T_5_1_2"].I + 5) == D["X_JIGYONENDOFROMyy"].I & D["C06902_T_5_1_3"].I > D["X_JIGYONENDOFROMmm"].I)
                | ((D["C06902_T_5_1_2"].I + 5) == D["X_JIGYONENDOFROMyy"].I & D["C06902_T_5_1_3"].I == D["X_JIGYONENDOFROMmm"].I
                & (((D["C06902_T_5_1_2"].I == 2 & D["C06902_T_5_1_3"].I == 2 & D["C06902_T_5_1_4"].I == 29) ? 28 : D["C06902_T_5_1_4"].I) >= D["X_JIGYONENDOFROMdd"].I
                ))))
                : (D["C06902_T_5_1_2"].I == 0 | D["C06902_T_5_1_3"].I == 0 | D["C06902_T_5_1_4"].I == 0);

                // True only when K01000_T_1_1_1 is zero.
                bool AnKubun = D["K01000_T_1_1_1"].I == 0;
                // The three conditions combine into a 0/1 flag, and this flag gates T_1_1_1 below.
                D["C06902_T_1_2_1"].I = (Zenki_Syuryo & HantoshiKabenba & AnKubun) ? 1 : 0;
                D["C06902_T_1_1_1"].C = D["C06902_T_1_2_1"].I == 1
                ? D["C06900_T_1_8_1"].C
                : 0;
                // No floor is applied here, so the result is negative when C06900_T_1_8_3 is
                // larger than T_1_1_1.
                D["C06902_T_1_1_2"].C = D["C06902_T_1_1_1"].C - D["C06900_T_1_8_3"].C;

                // Must come before the row loop, whose T_3_5 values subtract from it.
                D["C06902_T_2_1_3"].C = Utility.NegativeToZero(D["C06902_T_2_1_1"].C - D["C06902_T_2_1_2"].C);
                //計算　②中間納付法
                for (int T_3_8_int = 0; T_3_8_int <= 8; T_3_8_int++)
                {
                    // Values are assigned whatever the attribute is, so a row whose flag is not 1
                    // gets zeros even if its fields were Edited.
                    D["C06902_T_3_2_" + (2 + T_3_8_int)].C = D["C06902_T_3_8_" + (2 + T_3_8_int)].I == 1
                    ? D["C06900_T_1_2_" + (2 + T_3_8_int)].C
                    : 0;
                    D["C06902_T_3_3_" + (2 + T_3_8_int)].C = D["C06902_T_3_8_" + (2 + T_3_8_int)].I == 1
                    ? D["C06900_T_1_11_" + (2 + T_3_8_int)].C
                    : 0;
                    D["C06902_T_3_4_" + (2 + T_3_8_int)].C = Utility.NegativeToZero(D["C06902_T_3_2_" + (2 + T_3_8_int)].C - D["C06902_T_3_3_" + (2 + T_3_8_int)].C);
                }
                D["C06902_T_3_7_1"].I = 0;
                // Rows must go in ascending order. T_3_9 of row k+2 adds the C values of T_3_7_1
                // through T_3_7_(k+1), and those are the T_3_7 amounts already computed for
                // earlier rows, plus T_3_7_1. For example, for row 4 it adds T_3_7_1, _2 and _3.
                for (int T_3_8_int = 0; T_3_8_int <= 8; T_3_8_int++)
                {
                    decimal T_3_7_sum = 0;
                    for (int T_3_7_int = 0; T_3_7_int <= T_3_8_int; T_3_7_int++)
                    {
                        T_3_7_sum += D["C06902_T_3_7_" + (1 + T_3_7_int)].C;
                    }
                    D["C06902_T_3_9_" + (2 + T_3_8_int)].C = T_3_7_sum;
                    if (D["C06902_T_3_8_" + (2 + T_3_8_int)].I == 1)
                    {
                        // Each row's amount is the smallest of its own T_3_4 and the room left
                        // under T_2_1_3 and T_1_1_2 after earlier rows. For example, with
                        // T_2_1_3=100, T_1_1_2=80 and T_3_7_1=0, row 2 with T_3_4=50 gets
                        // min(50,100,80)=50. Row 3 with T_3_4=60 then sees T_3_9=50 and gets
                        // min(60,50,30)=30.
                        D["C06902_T_3_5_" + (2 + T_3_8_int)].C = Utility.NegativeToZero(D["C06902_T_2_1_3"].C - D["C06902_T_3_9_" + (2 + T_3_8_int)].C);
                        D["C06902_T_3_6_" + (2 + T_3_8_int)].C = Utility.NegativeToZero(D["C06902_T_1_1_2"].C - D["C06902_T_3_9_" + (2 + T_3_8_int)].C);
                        D["C06902_T_3_7_" + (2 + T_3_8_int)].C = Math.Min(D["C06902_T_3_4_" + (2 + T_3_8_int)].C, Math.Min(D["C06902_T_3_5_" + (2 + T_3_8_int)].C, D["C06902_T_3_6_" + (2 + T_3_8_int)].C));
                    }
                    else
                    {
                        // A row whose flag is not 1 adds nothing to the running sums of the later
                        // rows.
                        D["C06902_T_3_5_" + (2 + T_3_8_int)].C = 0;
                        D["C06902_T_3_6_" + (2 + T_3_8_int)].C = 0;
                        D["C06902_T_3_7_" + (2 + T_3_8_int)].C = 0;

                    }
                }

                //中間納付法最終控除額
                D["C06902_T_3_7_99"].C = D["C06902_T_3_7_2"].C
                     + D["C06902_T_3_7_3"].C
                     + D["C06902_T_3_7_4"].C
                     + D["C06902_T_3_7_5"].C
                     + D["C06902_T_3_7_6"].C
                     + D["C06902_T_3_7_7"].C
                     + D["C06902_T_3_7_8"].C
                     + D["C06902_T_3_7_9"].C
                     + D["C06902_T_3_7_10"].C;

                // The total sums rows 2 to 10 only and leaves out T_3_7_1.
                D["C06902_T_2_1_4"].C = D["C06902_T_3_7_99"].C;

                // The summary fields are cleared first, so a row that was filled on an earlier run
                // but is no longer flagged does not keep its old values.
                for (int T_4_20_int = 0; T_4_20_int <= 3; T_4_20_int++)
                {
                    D["C06902_T_4_1_" + (1 + 4 * T_4_20_int)].I = 0;
                    D["C06902_T_4_1_" + (201 + T_4_20_int)].S = "";
                    D["C06902_T_4_1_" + (2 + 4 * T_4_20_int)].I = 0;
                    D["C06902_T_4_1_" + (3 + 4 * T_4_20_int)].I = 0;
                    D["C06902_T_4_1_" + (4 + 4 * T_4_20_int)].I = 0;
                }

                for (int T_4_20_int = 0; T_4_20_int <= 1; T_4_20_int++)
                {
                    D["C06902_T_4_2_" + (1 + T_4_20_int)].C = 0;
                    D["C06902_T_4_3_" + (1 + T_4_20_int)].C = 0;
                    D["C06902_T_4_4_" + (1 + T_4_20_int)].C = 0;
                    D["C06902_T_4_5_" + (1 + T_4_20_int)].C = 0;
                    D["C06902_T_4_6_" + (1 + T_4_20_int)].C = 0;
                    D["C06902_T_4_7_" + (1 + T_4_20_int)].C = 0;
                }

                int R = 0;
                // This loop tests the flag with != 0, while the loops above test == 1. The first
                // flagged row fills slot 1 and sets R. R is not raised again, so each later
                // flagged row overwrites slot 2, and slot 2 ends up holding the last flagged row
                // after the first.
                for (int T_4_8_int = 0; T_4_8_int <= 8; T_4_8_int++)
                {
                    if (D["C06902_T_3_8_" + (2 + T_4_8_int)].I != 0)
                    {
                        if (R == 0)
                        {
                            // Row k takes T_3_1 groups 2+2k and 3+2k: ints 9+8k to 16+8k and
                            // strings 203+2k and 204+2k. For example, row 2 (k=0) takes ints 9 to
                            // 16 and strings 203 and 204, so groups 0 and 1 never reach the
                            // summary.
                            D["C06902_T_4_1_1"].I = D["C06902_T_3_1_" + (9 + 8 * T_4_8_int)].I;
                            D["C06902_T_4_1_201"].S = D["C06902_T_3_1_" + (203 + 2 * T_4_8_int)].S;
                            D["C06902_T_4_1_2"].I = D["C06902_T_3_1_" + (10 + 8 * T_4_8_int)].I;
                            D["C06902_T_4_1_3"].I = D["C06902_T_3_1_" + (11 + 8 * T_4_8_int)].I;
                            D["C06902_T_4_1_4"].I = D["C06902_T_3_1_" + (12 + 8 * T_4_8_int)].I;
                            D["C06902_T_4_1_5"].I = D["C06902_T_3_1_" + (13 + 8 * T_4_8_int)].I;
                            D["C06902_T_4_1_202"].S = D["C06902_T_3_1_" + (204 + 2 * T_4_8_int)].S;
                            D["C06902_T_4_1_6"].I = D["C06902_T_3_1_" + (14 + 8 * T_4_8_int)].I;
                            D["C06902_T_4_1_7"].I = D["C06902_T_3_1_" + (15 + 8 * T_4_8_int)].I;
                            D["C06902_T_4_1_8"].I = D["C06902_T_3_1_" + (16 + 8 * T_4_8_int)].I;
                            D["C06902_T_4_2_1"].C = D["C06902_T_3_2_" + (2 + T_4_8_int)].C;
                            D["C06902_T_4_3_1"].C = D["C06902_T_3_3_" + (2 + T_4_8_int)].C;
                            D["C06902_T_4_4_1"].C = D["C06902_T_3_4_" + (2 + T_4_8_int)].C;
                            D["C06902_T_4_5_1"].C = D["C06902_T_3_5_" + (2 + T_4_8_int)].C;
                            D["C06902_T_4_6_1"].C = D["C06902_T_3_6_" + (2 + T_4_8_int)].C;
                            D["C06902_T_4_7_1"].C = D["C06902_T_3_7_" + (2 + T_4_8_int)].C;
                            R += 1;
                        }
                        else
                        {
                            D["C06902_T_4_1_9"].I = D["C06902_T_3_1_" + (9 + 8 * T_4_8_int)].I;
                            D["C06902_T_4_1_203"].S = D["C06902_T_3_1_" + (203 + 2 * T_4_8_int)].S;
                            D["C06902_T_4_1_10"].I = D["C06902_T_3_1_" + (10 + 8 * T_4_8_int)].I;
                            D["C06902_T_4_1_11"].I = D["C06902_T_3_1_" + (11 + 8 * T_4_8_int)].I;
                            D["C06902_T_4_1_12"].I = D["C06902_T_3_1_" + (12 + 8 * T_4_8_int)].I;
                            D["C06902_T_4_1_13"].I = D["C06902_T_3_1_" + (13 + 8 * T_4_8_int)].I;
                            D["C06902_T_4_1_204"].S = D["C06902_T_3_1_" + (204 + 2 * T_4_8_int)].S;
                            D["C06902_T_4_1_14"].I = D["C06902_T_3_1_" + (14 + 8 * T_4_8_int)].I;
                            D["C06902_T_4_1_15"].I = D["C06902_T_3_1_" + (15 + 8 * T_4_8_int)].I;
                            D["C06902_T_4_1_16"].I = D["C06902_T_3_1_" + (16 + 8 * T_4_8_int)].I;
                            D["C06902_T_4_2_2"].C = D["C06902_T_3_2_" + (2 + T_4_8_int)].C;
                            D["C06902_T_4_3_2"].C = D["C06902_T_3_3_" + (2 + T_4_8_int)].C;
                            D["C06902_T_4_4_2"].C = D["C06902_T_3_4_" + (2 + T_4_8_int)].C;
                            D["C06902_T_4_5_2"].C = D["C06902_T_3_5_" + (2 + T_4_8_int)].C;
                            D["C06902_T_4_6_2"].C = D["C06902_T_3_6_" + (2 + T_4_8_int)].C;
                            D["C06902_T_4_7_2"].C = D["C06902_T_3_7_" + (2 + T_4_8_int)].C;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
