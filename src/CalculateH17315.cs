/*
 * Recomputes the derived columns of each row in the H173151 table reached through D.T, as the
 * calculation for form H17315. Calculate runs through every row inside BeginEdit/EndEdit. It first
 * turns dated and text columns into era numbers and codes, then builds subtotals from the input
 * amounts and feeds them into later totals, so later lines read columns written earlier in the
 * same pass. Some results are written only when DataFieldInputCheck returns true for the target
 * column; otherwise the stored value stays and is still read downstream. ConvertApplicableLaws
 * maps a law-type string to a code.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 別表十六（十七）　勘定科目内訳明細書（その三）計算クラス
    /// </summary>
    class CalculateH17315 : Hand.Fendevio.Lambda.ICalculate
    {
        #region メンバ変数、プロパティ

        //別表名セット(様式変更の際は変えて下さい)
        public string FormName { get { return "H17315"; } }

        #endregion
        
        #region 入力データ計算

        //基本データ計算
        public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
        {
            // If any step throws, EndEdit is not reached for the current row and the exception
            // leaves the loop, so the rows after it are not recalculated.
            try
            {
                // Each row is computed on its own; no value carries over from one row to the next.
                foreach (DataRow d in D.T.Tables["H173151"].Rows)
                {
                    d.BeginEdit();

                    //期首期末の和暦データ取得
                    foreach (int n in new int[] { 0, 1 })
                    {
                        // For n = 0 it fills C2 from C3, and for n = 1 it fills C7 from C8.
                        d[$"C{2 + 5 * n}"] = Hand.Fendevio.Lambda.Utility.GengoNo(d[$"C{3 + 5 * n}"].ToString());
                    }

                    //法人法区別
                    string method = d["C208"].ToString();
                    int iMethod;
                    // Exact string match: any other text, including an empty cell or one with
                    // extra spaces, falls to the default and stores 0.
                    switch (method)
                    {
                        case "移動平均法":
                            iMethod = 1;
                            break;
                        case "総平均法":
                            iMethod = 2;
                            break;
                        default:
                            iMethod = 0;
                            break;
                    }
                    // The method code is written before the amount formulas, which do not read it.
                    d["C207"] = iMethod;

                    //計算
                    d["C104"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C100"]) - (HojinUtility.ConvDeci(d["C101"]) + HojinUtility.ConvDeci(d["C102"]) - HojinUtility.ConvDeci(d["C103"])));
                    // The ratio in C110 is written only when DataFieldInputCheck returns true;
                    // otherwise the stored C110 is kept and still used by C111 below.
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(d, "C110"))
                    {
                        decimal C108 = HojinUtility.ConvDeci(d["C108"]);

                        // The C108 == 0 guard is needed because decimal division by zero throws.
                        // Example: C106 = 1000, C109 = 30, C108 = 100, C107 = 50 gives 1000 × 30 /
                        // 100 − 50 = 250 before RoundDown(…, -2) and NegativeToZero.
                        d["C110"] =
                            HojinUtility.ConvertHoweverIfZeroBlank(
                            C108 == 0 ? 0 : Hand.Fendevio.Lambda.Utility.NegativeToZero(Hand.Fendevio.Lambda.Utility.RoundDown(HojinUtility.ConvDeci(d["C106"]) * HojinUtility.ConvDeci(d["C109"]) / C108 - HojinUtility.ConvDeci(d["C107"]), -2)));
                    }

                    // Reads C104 from the line above, so C104 must be computed first. Example:
                    // C100 = 1000, C101 = 200, C102 = 300, C103 = 100 makes C104 = 600.
                    d["C111"] = HojinUtility.ConvertHoweverIfZeroBlank(Hand.Fendevio.Lambda.Utility.NegativeToZero(HojinUtility.ConvDeci(d["C104"]) - HojinUtility.ConvDeci(d["C105"]) - HojinUtility.ConvDeci(d["C110"])));
                    // C123 is counted among the deductions even though it is numbered after C116.
                    d["C117"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C112"]) - (HojinUtility.ConvDeci(d["C113"]) + HojinUtility.ConvDeci(d["C114"]) + HojinUtility.ConvDeci(d["C115"]) + HojinUtility.ConvDeci(d["C123"]) + HojinUtility.ConvDeci(d["C116"])));
                    d["C119"] = HojinUtility.ConvertHoweverIfZeroBlank(Hand.Fendevio.Lambda.Utility.NegativeToZero(HojinUtility.ConvDeci(d["C117"]) - HojinUtility.ConvDeci(d["C118"])));
                    d["C122"] = HojinUtility.ConvertHoweverIfZeroBlank(Hand.Fendevio.Lambda.Utility.NegativeToZero(HojinUtility.ConvDeci(d["C120"]) - HojinUtility.ConvDeci(d["C121"])));
                    d["C202"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C200"]) - HojinUtility.ConvDeci(d["C201"]));
                    // C204 is added back inside the bracket, so the result is C202 − C203 + C204 −
                    // C205.
                    d["C206"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C202"]) - (HojinUtility.ConvDeci(d["C203"]) - HojinUtility.ConvDeci(d["C204"]) + HojinUtility.ConvDeci(d["C205"])));
                    d["C215"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C209"]) - (HojinUtility.ConvDeci(d["C210"]) + HojinUtility.ConvDeci(d["C211"]) + HojinUtility.ConvDeci(d["C212"]) + HojinUtility.ConvDeci(d["C213"]) + HojinUtility.ConvDeci(d["C214"])));
                    d["C218"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C216"]) - HojinUtility.ConvDeci(d["C217"]));
                    d["C221"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C219"]) - HojinUtility.ConvDeci(d["C220"]));
                    d["C225"] = HojinUtility.ConvertHoweverIfZeroBlank(Hand.Fendevio.Lambda.Utility.NegativeToZero(HojinUtility.ConvDeci(d["C222"]) + HojinUtility.ConvDeci(d["C223"]) - HojinUtility.ConvDeci(d["C224"])));
                    d["C228"] = HojinUtility.ConvertHoweverIfZeroBlank(Hand.Fendevio.Lambda.Utility.NegativeToZero(HojinUtility.ConvDeci(d["C226"]) - HojinUtility.ConvDeci(d["C227"])));
                    // Reads C225 and C228 from the two lines above; C229 is later used in C1402,
                    // C14 and C1800.
                    d["C229"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C225"]) - HojinUtility.ConvDeci(d["C228"]));

                    //事業年度1001
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(d, "C1001"))
                    {
                        // Copies the raw C1 value without conversion.
                        d["C1001"] = d["C1"];
                    }
                    // Indexes 2 and 7 are left out because C1002 and C1007 are filled by the era
                    // loop below. That loop reads C1003 and C1008, which this copy must write
                    // first.
                    foreach (var n in new int[] { 3, 4, 5, 6, 8, 9, 10, 11 })
                    {
                        var x = $"C{1000 + n}";
                        if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(d, x))
                        {
                            d[x] = d[$"C{n}"];
                        }
                    }

                    //期首期末1002
                    for (int n = 0; n <= 1; n++)
                    {
                        // n = 0 fills C1002 from C1003 and n = 1 fills C1007 from C1008.
                        d[$"C{1002 + 5 * n}"] = Hand.Fendevio.Lambda.Utility.GengoNo(d[$"C{1003 + 5 * n}"].ToString());
                    }

                    //期首期末1501
                    for (int n = 0; n <= 13; n++)
                    {
                        // Fourteen pairs: n = 0 fills C1501 from C1502, and n = 13 fills C1566
                        // from C1567.
                        d[$"C{1501 + 5 * n}"] = Hand.Fendevio.Lambda.Utility.GengoNo(d[$"C{1502 + 5 * n}"].ToString());
                    }

                    //123番号・本邦外国
                    d["C1110"] = ConvertApplicableLaws(d["C1111"].ToString());
                    // Same mapping as C1110, applied to the second block's column.
                    d["C1210"] = ConvertApplicableLaws(d["C1211"].ToString());

                    //1104L
                    d["C1105"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C1101"]) - (HojinUtility.ConvDeci(d["C1102"]) + HojinUtility.ConvDeci(d["C1103"]) + HojinUtility.ConvDeci(d["C1104"])));
                    // C1108 adds its two inputs, and the next line subtracts it from C1105, so
                    // both must be computed first.
                    d["C1108"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C1106"]) + HojinUtility.ConvDeci(d["C1107"]));
                    d["C1109"] = HojinUtility.ConvertHoweverIfZeroBlank(Hand.Fendevio.Lambda.Utility.NegativeToZero(HojinUtility.ConvDeci(d["C1105"]) - HojinUtility.ConvDeci(d["C1108"])));

                    //1204L
                    d["C1205"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C1201"]) - (HojinUtility.ConvDeci(d["C1202"]) + HojinUtility.ConvDeci(d["C1203"]) + HojinUtility.ConvDeci(d["C1204"])));
                    // Mirrors the C1108 block for the 12xx columns.
                    d["C1208"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C1206"]) + HojinUtility.ConvDeci(d["C1207"]));
                    d["C1209"] = HojinUtility.ConvertHoweverIfZeroBlank(Hand.Fendevio.Lambda.Utility.NegativeToZero(HojinUtility.ConvDeci(d["C1205"]) - HojinUtility.ConvDeci(d["C1208"])));

                    //1303L
                    d["C1304"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C1301"]) - (HojinUtility.ConvDeci(d["C1302"]) + HojinUtility.ConvDeci(d["C1303"])));
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(d, "C1309"))
                    {
                        // The bracket subtracts C1306 and C1307, so they raise the result: C1304 −
                        // C1305 + C1306 + C1307 − C1308.
                        d["C1309"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C1304"]) - (HojinUtility.ConvDeci(d["C1305"]) - HojinUtility.ConvDeci(d["C1306"]) - HojinUtility.ConvDeci(d["C1307"]) + HojinUtility.ConvDeci(d["C1308"])));
                    }

                    //1401L
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(d, "C1402"))
                    {
                        // When C1401 is zero the sum is skipped and C1402 is set through the zero
                        // branch instead.
                        if (HojinUtility.ConvDeci(d["C1401"]) != 0)
                        {
                            // The sum takes C200 − C203 and C1301 − C1305 as net pairs, and reads
                            // C229 and the 11xx and 12xx rows computed above.
                            d["C1402"] =
                                HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C100"]) + HojinUtility.ConvDeci(d["C112"]) + HojinUtility.ConvDeci(d["C120"]) + (HojinUtility.ConvDeci(d["C200"]) - HojinUtility.ConvDeci(d["C203"])) + HojinUtility.ConvDeci(d["C209"]) + HojinUtility.ConvDeci(d["C216"]) +
                                HojinUtility.ConvDeci(d["C219"]) + HojinUtility.ConvDeci(d["C229"]) + HojinUtility.ConvDeci(d["C1101"]) + HojinUtility.ConvDeci(d["C1201"]) + (HojinUtility.ConvDeci(d["C1301"]) - HojinUtility.ConvDeci(d["C1305"])));
                        }
                        else
                        {
                            d["C1402"] = HojinUtility.ConvertHoweverIfZeroBlank(0);
                        }
                    }
                    // Runs whether or not C1402 was just recomputed, using whatever C1402 now
                    // holds.
                    d["C1403"] = HojinUtility.ConvertHoweverIfZeroBlank(Hand.Fendevio.Lambda.Utility.NegativeToZero(HojinUtility.ConvDeci(d["C1401"]) - HojinUtility.ConvDeci(d["C1402"])));
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(d, "C1407"))
                    {
                        // Half of the three inputs. Example: 1234 + 0 + 0 gives 617 before
                        // RoundDown(…, -2).
                        d["C1407"] = HojinUtility.ConvertHoweverIfZeroBlank(Hand.Fendevio.Lambda.Utility.RoundDown(
                            (HojinUtility.ConvDeci(d["C1404"]) + HojinUtility.ConvDeci(d["C1405"]) + HojinUtility.ConvDeci(d["C1406"])) * 0.5m, -2));
                    }
                    d["C1408"] = HojinUtility.ConvertHoweverIfZeroBlank(Hand.Fendevio.Lambda.Utility.NegativeToZero(HojinUtility.ConvDeci(d["C1403"]) - HojinUtility.ConvDeci(d["C1407"])));

                    //13
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(d, "C13"))
                    {
                        // Combines the results of the 1xx, 11xx, 12xx and 14xx blocks, so it must
                        // stay after all of them.
                        d["C13"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C111"]) + HojinUtility.ConvDeci(d["C119"]) + HojinUtility.ConvDeci(d["C122"]) + HojinUtility.ConvDeci(d["C1109"]) + HojinUtility.ConvDeci(d["C1209"]) + HojinUtility.ConvDeci(d["C1408"]));
                    }
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(d, "C14"))
                    {
                        // Reads C1309 from above, and C14 must be set before the v17 allocation
                        // loop reads it.
                        d["C14"] = HojinUtility.ConvertHoweverIfZeroBlank(Hand.Fendevio.Lambda.Utility.NegativeToZero(
                            HojinUtility.ConvDeci(d["C206"]) + HojinUtility.ConvDeci(d["C215"]) + HojinUtility.ConvDeci(d["C218"]) + HojinUtility.ConvDeci(d["C221"]) + HojinUtility.ConvDeci(d["C229"]) + HojinUtility.ConvDeci(d["C1309"])));
                    }

                    // Sums the seven inputs C1701 to C1707, which the allocation loop below draws
                    // on one by one.
                    d["C1799"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C1701"]) + HojinUtility.ConvDeci(d["C1702"]) + HojinUtility.ConvDeci(d["C1703"]) + HojinUtility.ConvDeci(d["C1704"])
                        + HojinUtility.ConvDeci(d["C1705"]) + HojinUtility.ConvDeci(d["C1706"]) + HojinUtility.ConvDeci(d["C1707"]));
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(d, "C1800"))
                    {
                        // Same six terms as C14 but multiplied by −1, so it is positive only when
                        // that sum is negative. Example: a sum of −300 gives 300 before
                        // NegativeToZero.
                        d["C1800"] = HojinUtility.ConvertHoweverIfZeroBlank(Hand.Fendevio.Lambda.Utility.NegativeToZero(
                        (HojinUtility.ConvDeci(d["C206"]) + HojinUtility.ConvDeci(d["C215"]) + HojinUtility.ConvDeci(d["C218"]) + HojinUtility.ConvDeci(d["C221"]) + HojinUtility.ConvDeci(d["C229"]) + HojinUtility.ConvDeci(d["C1309"])) * -1));
                    }

                    //17
                    decimal v17 = HojinUtility.ConvDeci(d["C14"]);
                    // v17 is what remains of C14. Each C18xx takes at most the matching C17xx and
                    // at most the remainder, and the remainder shrinks by what C18xx holds.
                    // Example: C14 = 500, C1701 = 300, C1702 = 400 gives C1801 = 300, leaving 200,
                    // then C1802 = 200.
                    for (int n = 0; n <= 6; n++)
                    {
                        string c17 = $"C{1801 + n}";
                        if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(d, c17))
                        {
                            d[c17] = HojinUtility.ConvertHoweverIfZeroBlank(Hand.Fendevio.Lambda.Utility.NegativeToZero(Math.Min(HojinUtility.ConvDeci(d[$"C{1701 + n}"]), v17)));
                        }
                        // Subtracts the stored value even when the check skipped the write, so a
                        // kept C18xx still uses up the remainder.
                        v17 -= HojinUtility.ConvDeci(d[c17]);
                    }

                    // Must follow the allocation loop, because C15 below copies this total.
                    d["C1899"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C1801"]) + HojinUtility.ConvDeci(d["C1802"]) + HojinUtility.ConvDeci(d["C1803"]) + HojinUtility.ConvDeci(d["C1804"])
                        + HojinUtility.ConvDeci(d["C1805"]) + HojinUtility.ConvDeci(d["C1806"]) + HojinUtility.ConvDeci(d["C1807"]));

                    //19
                    for (int n = 0; n <= 5; n++)
                    {
                        // Covers pairs 2 to 7 only: C1901 = C1702 − C1802 up to C1906 = C1707 −
                        // C1807, so C1701/C1801 has no counterpart.
                        d[$"C{1901 + n}"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d[$"C{1702 + n}"]) - HojinUtility.ConvDeci(d[$"C{1802 + n}"]));
                    }

                    // Sums the six differences written by the loop above.
                    d["C1999"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C1901"]) + HojinUtility.ConvDeci(d["C1902"]) + HojinUtility.ConvDeci(d["C1903"]) + HojinUtility.ConvDeci(d["C1904"]) + HojinUtility.ConvDeci(d["C1905"]) + HojinUtility.ConvDeci(d["C1906"]));

                    //20
                    d["C2000"] = d["C1800"];
                    // C2000 is copied raw from C1800, so C1800 must be computed before this line.
                    d["C2001"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C1999"]) + HojinUtility.ConvDeci(d["C2000"]));

                    //15
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(d, "C15"))
                    {
                        // Fills C15 from C1899 only when the check passes; otherwise the stored
                        // C15 is used in C16.
                        d["C15"] = d["C1899"];
                    }

                    //16
                    d["C16"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C14"]) - HojinUtility.ConvDeci(d["C15"]));

                    //17
                    d["C17"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(d["C13"]) + HojinUtility.ConvDeci(d["C16"]));

                    //20
                    if (Hand.Fendevio.Lambda.Utility.DataFieldInputCheck(d, "C20"))
                    {
                        // C18 is read as a percentage. Example: C17 = 10000 and C18 = 15 gives
                        // 1500 before RoundDown(…, -2).
                        d["C20"] = HojinUtility.ConvertHoweverIfZeroBlank(Hand.Fendevio.Lambda.Utility.RoundDown(HojinUtility.ConvDeci(d["C17"]) * HojinUtility.ConvDeci(d["C18"]) / 100m, -2));
                    }

                    // Ends the edit opened by BeginEdit for this row after all of its columns are
                    // written.
                    d.EndEdit();
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 本邦法令・外国法令の変換
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private int ConvertApplicableLaws(string value)
        {
            // Exact match gives 1 or 2; any other text, including an empty cell, returns 0.
            switch (value)
            {
                case "本邦法令":
                    return 1;
                case "外国法令":
                    return 2;
                default:
                    return 0;
            }
        }

        #endregion

    }
}
