/*
 * Computes the C06526 breakdown and several C06520 fields in the shared DataManager in one fixed
 * sequence. It first reads the visibility of four MainMenu entries. It then sets C06520_T_3_1_1 to
 * 0, 1 or 2 from a CKYOTU flag and a comparison of two dates, and that value gates many later
 * blocks. The first section builds a total, a percentage and a capped share from three amounts,
 * taken either from CalculateC06527's results or from the sources those results start from. The
 * second section picks a base amount, scales it, splits it into three tiers and prorates the tier
 * sum into C06526_T_1_2_9.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C06526 の内訳の計算コードです。
    ///</summary>
    public class CalculateC06526 : ICalculate
    {
        public string FormName { get { return "C06526"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //↓↓依存項目↓↓↓↓↓↓↓↓↓↓↓↓遷移してきたフォームの任意の項目

                bool wariDtFlg = false;
                bool shutokuMenu = false;
                bool tokurei300FirstPage = false;
                bool tokurei300SecondPage = false;

                // Each flag is true only when a MainMenu row with the given ID and KUBUN 'TIHOU'
                // exists and its VISIBLE column is true. A missing row leaves the flag false.
                System.Data.DataRow[] mainMenu = D.T.Tables["MainMenu"].Select("ID = 'C06527' AND KUBUN = 'TIHOU'");
                if (mainMenu.Length != 0 && (bool)mainMenu[0]["VISIBLE"])
                {
                    wariDtFlg = true;
                }
                mainMenu = D.T.Tables["MainMenu"].Select("ID = 'C06502' AND KUBUN = 'TIHOU'");
                if (mainMenu.Length != 0 && (bool)mainMenu[0]["VISIBLE"])
                {
                    shutokuMenu = true;
                }
                mainMenu = D.T.Tables["MainMenu"].Select("ID = 'C06523' AND KUBUN = 'TIHOU'");
                if (mainMenu.Length != 0 && (bool)mainMenu[0]["VISIBLE"])
                {
                    tokurei300FirstPage = true;
                }
                mainMenu = D.T.Tables["MainMenu"].Select("ID = 'C06524' AND KUBUN = 'TIHOU'");
                if (mainMenu.Length != 0 && (bool)mainMenu[0]["VISIBLE"])
                {
                    tokurei300SecondPage = true;
                }

                //↑↑依存項目↑↑↑↑↑↑↑↑↑↑↑↑遷移してきたフォームの任意の項目

                if (D["CKYOTU_T_7_1_10"].I == 1)
                {
                    // C06520_T_3_1_1 works as a three-way switch. Blocks that test for "not 2"
                    // still run when it is 1, but blocks that test for "equals 0" zero their
                    // fields whenever it is 1 or 2.
                    D["C06520_T_3_1_1"].C = 2;
                }
                else
                {
                    DateTime dtOpen = HojinUtility.ConvertToDateTime(D["K01000_T_1_1_60"].S, D["X_JIGYONENDOFROMyy"].I, D["X_JIGYONENDOFROMmm"].I, D["X_JIGYONENDOFROMdd"].I);
                    DateTime dtClose = HojinUtility.ConvertToDateTime(D["CKYOTU_T_7_1_101"].S, D["CKYOTU_T_7_1_2"].I, D["CKYOTU_T_7_1_3"].I, D["CKYOTU_T_7_1_4"].I);
                    // A close date equal to DateTime.MinValue always gives 0. Otherwise the result
                    // is 1 only when the open date is strictly later than the close date; equal
                    // dates give 0.
                    if (dtClose != DateTime.MinValue && dtOpen.CompareTo(dtClose) > 0)
                    {
                        D["C06520_T_3_1_1"].C = 1;
                    }
                    else
                    {
                        D["C06520_T_3_1_1"].C = 0;
                    }
                }

                if (D["C06520_T_3_1_1"].C != 2)
                {
                    if (wariDtFlg)
                    {
                        // With the C06527 entry visible, the three amounts are CalculateC06527's
                        // final differences. Without it they come unadjusted from C06534, C06542
                        // and C06552, the sources CalculateC06527 begins with.
                        D["C06526_T_1_1_1"].C = D["C06527_T_4_1_1"].C;
                        D["C06526_T_1_1_2"].C = D["C06527_T_4_1_2"].C;
                        D["C06526_T_1_1_3"].C = D["C06527_T_4_2_1"].C;
                    }
                    else
                    {
                        D["C06526_T_1_1_1"].C = D["C06534_T_3_1_3"].C;
                        D["C06526_T_1_1_2"].C = D["C06542_T_2_1_2"].C;
                        D["C06526_T_1_1_3"].C = D["C06552_T_2_1_2"].C;
                    }
                }
                else
                {
                    D["C06526_T_1_1_1"].C = 0;
                    D["C06526_T_1_1_2"].C = 0;
                    D["C06526_T_1_1_3"].C = 0;
                }
                D["C06526_T_1_1_4"].C = D["C06526_T_1_1_1"].C + D["C06526_T_1_1_2"].C + D["C06526_T_1_1_3"].C;
                if (D["C06520_T_3_1_1"].C != 2)
                {
                    if (D["CKYOTU_T_14_1_4"].I == 1 & shutokuMenu)
                    {
                        // This needs both the CKYOTU_T_14_1_4 flag equal to 1 and the C06502 entry
                        // visible. It adds C06502_T_1_1_37 and subtracts every other listed C06502
                        // and C06112 item.
                        D["C06526_T_1_1_5"].C = D["C06502_T_1_1_24"].C - D["C06502_T_1_1_28"].C - D["C06502_T_1_1_29"].C - D["C06502_T_1_1_31"].C - D["C06502_T_1_1_32"].C - D["C06502_T_1_1_34"].C + D["C06502_T_1_1_37"].C - D["C06502_T_1_1_38"].C - D["C06502_T_1_1_39"].C - D["C06112_T_1_2_4"].C - D["C06112_T_2_2_5"].C - D["C06112_T_3_3_8"].C;
                    }
                    else
                    {
                        D["C06526_T_1_1_5"].C = 0;
                    }
                }
                else
                {
                    D["C06526_T_1_1_5"].C = 0;
                }
                // A negative combined total is clamped to zero. T_1_1_6 > 0 then gates the ratio
                // fields, T_1_1_9 and T_1_1_11.
                D["C06526_T_1_1_6"].C = Utility.NegativeToZero(D["C06526_T_1_1_4"].C + D["C06526_T_1_1_5"].C);
                // Both fields are reset first, so they stay zero when T_1_1_4 is zero or T_1_1_6
                // is not positive.
                D["C06526_T_1_1_7"].C = 0;
                D["C06526_T_1_1_8"].C = 0;
                if (D["C06526_T_1_1_4"].C != 0 && D["C06526_T_1_1_6"].C > 0)
                {
                    // Example: 700 / 1000 × 100 = 70, rounded up to 70. With 701 the result is
                    // 70.1, which rounds up to 71.
                    D["C06526_T_1_1_7"].C = Utility.RoundUp(D["C06526_T_1_1_1"].C / D["C06526_T_1_1_4"].C * 100, 0);
                    // The comparison is strictly greater than .70. So 700 / 1000 gives 0, while
                    // 701 / 1000 gives RoundDown(1000 × .7) = 700.
                    D["C06526_T_1_1_8"].C = D["C06526_T_1_1_1"].C / D["C06526_T_1_1_4"].C > (decimal).70 ? Utility.RoundDown(D["C06526_T_1_1_4"].C * (decimal).7, 0) : 0;
                }
                if (D["C06526_T_1_1_6"].C > 0)
                {
                    // T_1_1_9 is the part of T_1_1_1 above the capped amount. In the 701 / 1000
                    // example it is 701 - 700 = 1, and it is 0 whenever T_1_1_8 is 0.
                    D["C06526_T_1_1_9"].C = D["C06526_T_1_1_8"].C != 0 ? D["C06526_T_1_1_1"].C - D["C06526_T_1_1_8"].C : 0;
                }
                else
                {
                    D["C06526_T_1_1_9"].C = 0;
                }
                // T_1_1_11 has to be set here, before the next block subtracts it from T_1_1_6.
                D["C06526_T_1_1_11"].C = D["C06526_T_1_1_6"].C > 0 ? D["C06567_T_8_1_2"].C : 0;
                if (D["C06520_T_3_1_1"].C != 2)
                {
                    if (D["CKYOTU_T_14_1_4"].I == 1)
                    {
                        D["C06526_T_1_1_10"].C = D["C06526_T_1_1_6"].C - D["C06526_T_1_1_9"].C - D["C06526_T_1_1_11"].C;
                    }
                    else
                    {
                        D["C06526_T_1_1_10"].C = 0;
                    }
                }
                else
                {
                    D["C06526_T_1_1_10"].C = 0;
                }

                if (D["C06520_T_3_1_1"].C == 0)
                {
                    // CKYOTU_T_6_1_1 is compared with the text of a JigyozeiKubun member name, so
                    // the stored string must match that name exactly.
                    if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString() || D["CKYOTU_T_14_1_4"].I == 1)
                    {
                        D["C06520_T_2_2_1"].C = D["H05010_T_3_3_1"].C;
                        D["C06520_T_2_3_1"].C = D["H05010_T_3_4_1"].C;
                        // The _3 fields add two H05010 items, while _1 and _2 each copy a single
                        // item.
                        D["C06520_T_2_2_3"].C = D["H05010_T_3_3_1"].C + D["H05010_T_3_3_2"].C;
                        D["C06520_T_2_3_3"].C = D["H05010_T_3_4_1"].C + D["H05010_T_3_4_2"].C;
                        D["C06520_T_2_2_2"].C = D["H05010_T_3_3_5"].C;
                        D["C06520_T_2_3_2"].C = D["H05010_T_3_4_5"].C;
                    }
                    else
                    {
                        D["C06520_T_2_2_1"].C = 0;
                        D["C06520_T_2_3_1"].C = 0;
                        D["C06520_T_2_2_3"].C = 0;
                        D["C06520_T_2_3_3"].C = 0;
                        D["C06520_T_2_2_2"].C = 0;
                        D["C06520_T_2_3_2"].C = 0;
                    }
                }
                else
                {
                    D["C06520_T_2_2_1"].C = 0;
                    D["C06520_T_2_3_1"].C = 0;
                    D["C06520_T_2_2_3"].C = 0;
                    D["C06520_T_2_3_3"].C = 0;
                    D["C06520_T_2_2_2"].C = 0;
                    D["C06520_T_2_3_2"].C = 0;
                }
                if (D["C06520_T_3_1_1"].C == 0)
                {
                    // Each result is the base minus the T_2_2 value plus the T_2_3 value. Example:
                    // 500 - 100 + 30 = 430.
                    D["C06520_T_2_4_1"].C = D["C06520_T_2_1_1"].C - D["C06520_T_2_2_1"].C + D["C06520_T_2_3_1"].C;
                    D["C06520_T_2_4_3"].C = D["C06520_T_2_1_3"].C - D["C06520_T_2_2_3"].C + D["C06520_T_2_3_3"].C;
                    D["C06520_T_2_4_2"].C = D["C06520_T_2_1_2"].C - D["C06520_T_2_2_2"].C + D["C06520_T_2_3_2"].C;
                }
                else
                {
                    D["C06520_T_2_4_1"].C = 0;
                    D["C06520_T_2_4_3"].C = 0;
                    D["C06520_T_2_4_2"].C = 0;
                }
                if (D["C06520_T_3_1_1"].C == 0)
                {
                    if (tokurei300FirstPage)
                    {
                        // A nonzero C06523_T_4_2_2 takes priority, and C06523_T_4_1_2 is used as
                        // it is.
                        if (D["C06523_T_4_2_2"].C != 0)
                        {
                            D["C06520_T_1_2_1"].C = D["C06523_T_4_1_2"].C;
                        }
                        else
                        {
                            if (D["C06523_T_2_1_2"].C == 0 && D["C06523_T_2_1_10"].C == 0)
                            {
                                if (D["C06523_T_2_2_9"].C == 0)
                                {
                                    // The larger value is used only when at least one is positive.
                                    // For example, -50 and 20 give 20, while -50 and 0 give 0, so
                                    // this path never yields a negative.
                                    D["C06520_T_1_2_1"].C = D["C06520_T_2_4_2"].C > 0 || D["C06520_T_2_4_3"].C > 0 ? Math.Max(D["C06520_T_2_4_3"].C, D["C06520_T_2_4_2"].C) : 0;
                                }
                                else
                                {
                                    D["C06520_T_1_2_1"].C = D["C06523_T_2_2_9"].C;
                                }
                            }
                            else
                            {
                                if (D["C06523_T_2_1_10"].C > 0 || D["C06523_T_2_1_2"].C > 0)
                                {
                                    // When either amount is positive, T_2_1_2 is added to T_2_2_9
                                    // if that is nonzero, and otherwise to T_2_1_10. When neither
                                    // is positive the result is 0.
                                    D["C06520_T_1_2_1"].C = D["C06523_T_2_2_9"].C == 0 ? D["C06523_T_2_1_2"].C + D["C06523_T_2_1_10"].C : D["C06523_T_2_1_2"].C + D["C06523_T_2_2_9"].C;
                                }
                                else
                                {
                                    D["C06520_T_1_2_1"].C = 0;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without the C06523 page, the same positive-only maximum as above
                        // applies.
                        D["C06520_T_1_2_1"].C = D["C06520_T_2_4_2"].C > 0 || D["C06520_T_2_4_3"].C > 0 ? Math.Max(D["C06520_T_2_4_3"].C, D["C06520_T_2_4_2"].C) : 0;
                    }
                }
                else
                {
                    D["C06520_T_1_2_1"].C = 0;
                }
                if (D["C06520_T_3_1_1"].C == 0)
                {
                    // When none of the four amounts is positive, T_1_2_2 is zero, and that makes
                    // T_1_2_3 zero too.
                    if (D["C06520_T_2_4_2"].C > 0 || D["C06520_T_2_4_3"].C > 0 || D["C06523_T_2_1_10"].C > 0 || D["C06523_T_2_1_2"].C > 0)
                    {
                        D["C06526_T_1_2_2"].C = D["K01000_T_3_1_2"].C;
                    }
                    else
                    {
                        D["C06526_T_1_2_2"].C = 0;
                    }
                }
                else
                {
                    D["C06526_T_1_2_2"].C = 0;
                }
                // Example: 1,200,000 × 6 / 12 = 600,000, truncated to zero places.
                D["C06526_T_1_2_3"].C = Utility.RoundDown(D["C06520_T_1_2_1"].C * D["C06526_T_1_2_2"].C / 12, 0);
                if (D["C06520_T_3_1_1"].C == 0)
                {
                    if (tokurei300FirstPage)
                    {
                        // The first page wins over the second: when both C06523 and C06524 are
                        // visible, only the C06523 sum is used.
                        D["C06526_T_1_2_4"].C = D["C06523_T_1_1_2"].C + D["C06523_T_1_1_4"].C + D["C06523_T_1_1_6"].C + D["C06523_T_2_2_6"].C + D["C06523_T_3_1_5"].C;
                    }
                    else if (tokurei300SecondPage)
                    {
                        D["C06526_T_1_2_4"].C = D["C06524_T_1_2_14"].C;
                    }
                    else
                    {
                        D["C06526_T_1_2_4"].C = 0;
                    }
                }
                else
                {
                    D["C06526_T_1_2_4"].C = 0;
                }
                // T_1_2_5 can be negative when T_1_2_4 exceeds T_1_2_3.
                D["C06526_T_1_2_5"].C = D["C06526_T_1_2_3"].C - D["C06526_T_1_2_4"].C;
                // All three limits scale by K01000_T_3_1_2 / 12, so with a value of 12 they equal
                // the literals. Example with T_1_2_5 = 600,000,000,000: T_1_2_6 =
                // min(600,000,000,000, 100,000,000,000) = 100,000,000,000.
                D["C06526_T_1_2_6"].C = Math.Min(D["C06526_T_1_2_5"].C, Utility.RoundDown(100000000000 * D["K01000_T_3_1_2"].C / 12, 0));
                decimal eightMillion = Utility.RoundDown(500000000000 * D["K01000_T_3_1_2"].C / 12, 0);
                if (eightMillion >= D["C06526_T_1_2_5"].C)
                {
                    // Continuing the example: eightMillion is 500,000,000,000, which is below
                    // T_1_2_5, so T_1_2_7 = (500,000,000,000 - 100,000,000,000) × .5 =
                    // 200,000,000,000. At or below the first limit, T_1_2_5 - T_1_2_6 is 0.
                    D["C06526_T_1_2_7"].C = Utility.RoundDown((D["C06526_T_1_2_5"].C - D["C06526_T_1_2_6"].C) * (decimal).5, 0);
                }
                else
                {
                    D["C06526_T_1_2_7"].C = Utility.RoundDown((eightMillion - D["C06526_T_1_2_6"].C) * (decimal).5, 0);
                }
                decimal eightAndHalfMillion = Utility.RoundDown(1000000000000 * D["K01000_T_3_1_2"].C / 12, 0);
                if (eightAndHalfMillion >= D["C06526_T_1_2_5"].C)
                {
                    // The top tier is clamped at zero, since T_1_2_5 may sit below eightMillion.
                    // In the example, (600,000,000,000 - 500,000,000,000) × .25 = 25,000,000,000.
                    D["C06526_T_1_2_8"].C = Utility.NegativeToZero(Utility.RoundDown((D["C06526_T_1_2_5"].C - eightMillion) * (decimal).25, 0));
                }
                else
                {
                    D["C06526_T_1_2_8"].C = Utility.RoundDown((eightAndHalfMillion - eightMillion) * (decimal).25, 0);
                }
                if (D["C06520_T_3_1_1"].C == 0)
                {
                    if (D["CKYOTU_T_14_1_4"].I == 1)
                    {
                        if (D["C06520_T_2_4_2"].C > 0 || D["C06520_T_2_4_3"].C > 0 || D["C06523_T_2_1_10"].C > 0 || D["C06523_T_2_1_2"].C > 0)
                        {
                            if (tokurei300FirstPage)
                            {
                                // With the C06523 page visible, a negative C06523_T_2_1_10
                                // replaces the tiered sum outright.
                                D["C06526_T_1_2_10"].C = D["C06523_T_2_1_10"].C < 0 ? D["C06523_T_2_1_10"].C : D["C06526_T_1_2_6"].C + D["C06526_T_1_2_7"].C + D["C06526_T_1_2_8"].C;
                            }
                            else
                            {
                                D["C06526_T_1_2_10"].C = D["C06526_T_1_2_6"].C + D["C06526_T_1_2_7"].C + D["C06526_T_1_2_8"].C;
                            }
                        }
                        else if (tokurei300FirstPage)
                        {
                            // This branch is reached only when none of the four amounts is
                            // positive. Its result is therefore zero or negative, never a tier
                            // sum.
                            if (D["C06523_T_2_1_2"].C == 0 && D["C06523_T_2_1_10"].C == 0)
                            {
                                D["C06526_T_1_2_10"].C = Math.Max(D["C06520_T_2_4_3"].C, D["C06520_T_2_4_2"].C);
                            }
                            else
                            {
                                D["C06526_T_1_2_10"].C = D["C06523_T_2_1_10"].C;
                            }
                        }
                        else
                        {
                            D["C06526_T_1_2_10"].C = Math.Max(D["C06520_T_2_4_3"].C, D["C06520_T_2_4_2"].C);
                        }
                    }
                    else
                    {
                        D["C06526_T_1_2_10"].C = 0;
                    }
                }
                else
                {
                    D["C06526_T_1_2_10"].C = 0;
                }
                // The three summed inputs are read as they stand and are not computed in this
                // method. Their total is the divisor below.
                D["C06526_T_1_2_13"].C = D["C06526_T_1_2_11"].C + D["C06526_T_1_2_12"].C + D["C06526_T_1_2_14"].C;
                if (D["CKYOTU_T_14_1_4"].I == 0)
                {
                    D["C06526_T_1_2_9"].C = 0;
                }
                else
                {
                    // Example: T_1_2_10 = 1000, T_1_2_14 = 2 and a total of 4 give 1000 × 2 / 4 =
                    // 500. A zero total passes T_1_2_10 through unchanged.
                    D["C06526_T_1_2_9"].C = D["C06526_T_1_2_13"].C != 0 ? Utility.RoundDown(D["C06526_T_1_2_10"].C * D["C06526_T_1_2_14"].C / D["C06526_T_1_2_13"].C, 0) : D["C06526_T_1_2_10"].C;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
