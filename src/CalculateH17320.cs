/*
 * Recomputes every row of table H173201 in D and then writes three H17320 totals. Within a row,
 * text columns are first turned into codes. Sums and ratios are then built in dependency order:
 * C19 before C21/C22, and C318/C324 before C325 and C329. C329 feeds both the C1xx and C2xx
 * blocks, and C299 comes last. Several outputs are rewritten only when Utility.DataFieldInputCheck
 * allows it for that column. Each row's C299 is added into the total that becomes H17320_T_1_1_1.
 */
using System;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H17320 の計算
    /// </summary>
    class CalculateH17320 : ICalculate
    {
        #region プロパティ
        public string FormName
        {
            get
            {
                return "H17320";
            }
        }
        #endregion

        public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Running total of every row's C299, published only after the loop, so an empty
                // table gives 0 for H17320_T_1_1_1.
                decimal sum1 = 0;

                //合計
                foreach (DataRow dataRow in D.T.Tables["H173201"].Rows)
                {
                    // Inside the edit, later reads such as C19, C329 and C104 see the values
                    // written earlier in the same row.
                    dataRow.BeginEdit();

                    // 元号→年コード
                    foreach (int T in new int[] { 0, 1 })
                    {
                        // T = 0 fills C4 from C5 and T = 1 fills C9 from C10, so the code column
                        // sits just before its text column.
                        dataRow[string.Format("C{0}", 4 + 5 * T)] = Utility.GengoNo(dataRow[string.Format("C{0}", 5 + 5 * T)].ToString());
                    }

                    // 申告内容区分
                    int naiyou;
                    // Any other text, including a blank cell, leaves 0 in C310.
                    switch (dataRow["C311"].ToString())
                    {
                        case "本邦法令":
                            naiyou = 1;
                            break;
                        case "外国法令":
                            naiyou = 2;
                            break;
                        default:
                            naiyou = 0;
                            break;
                    }
                    dataRow["C310"] = naiyou;
                    // C19 = C16 + C17 + C18 (100 + 50 + 0 = 150), and it must be written before
                    // C21 and C22 read it.
                    dataRow["C19"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow["C16"]) + HojinUtility.ConvDeci(dataRow["C17"]) + HojinUtility.ConvDeci(dataRow["C18"]));

                    if (Utility.DataFieldInputCheck(dataRow, "C21"))
                    {
                        decimal wk1 = HojinUtility.ConvDeci(dataRow["C19"]);
                        // C20 / C19 × 100 goes through RoundDown with -3, and a C19 of 0 gives 0
                        // instead of dividing; C20 = 30 with C19 = 150 gives 20 before rounding.
                        dataRow["C21"] = HojinUtility.ConvertHoweverIfZeroBlank(wk1 == 0 ? 0 : Utility.RoundDown(HojinUtility.ConvDeci(dataRow["C20"]) / wk1 * 100.0M, -3));
                    }
                    if (Utility.DataFieldInputCheck(dataRow, "C22"))
                    {
                        decimal wk2 = HojinUtility.ConvDeci(dataRow["C19"]);
                        // C14 and C20 over C19 gives the proportional amount, rounded down to
                        // whole units; a blank C14 reads as zero.
                        dataRow["C22"] = wk2 == 0 ? 0 : Utility.RoundDown(HojinUtility.ConvDeci(dataRow["C14"]) * HojinUtility.ConvDeci(dataRow["C20"]) / wk2, 0);
                    }

                    if (Utility.DataFieldInputCheck(dataRow, "C318"))
                    {
                        // C318 sums C314–C317 and C324 sums C319–C323; both must be settled before
                        // C325 reads them.
                        dataRow["C318"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow["C314"]) + HojinUtility.ConvDeci(dataRow["C315"]) + HojinUtility.ConvDeci(dataRow["C316"]) + HojinUtility.ConvDeci(dataRow["C317"]));
                    }
                    if (Utility.DataFieldInputCheck(dataRow, "C324"))
                    {
                        dataRow["C324"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow["C319"]) + HojinUtility.ConvDeci(dataRow["C320"]) + HojinUtility.ConvDeci(dataRow["C321"]) + HojinUtility.ConvDeci(dataRow["C322"]) + HojinUtility.ConvDeci(dataRow["C323"]));
                    }
                    // C325 = C313 + C318 − C324 (500 + 100 − 50 = 550), and C329 then passes C325
                    // − C326 − C327 + C328 through NegativeToZero.
                    dataRow["C325"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow["C313"]) + HojinUtility.ConvDeci(dataRow["C318"]) - HojinUtility.ConvDeci(dataRow["C324"]));
                    dataRow["C329"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(HojinUtility.ConvDeci(dataRow["C325"]) - HojinUtility.ConvDeci(dataRow["C326"]) - HojinUtility.ConvDeci(dataRow["C327"]) + HojinUtility.ConvDeci(dataRow["C328"])));

                    if (Utility.DataFieldInputCheck(dataRow, "C101"))
                    {
                        // C101 is blanked when C105 + C106 is 0 and otherwise copies C329; C201
                        // repeats this rule with C205 and C206.
                        dataRow["C101"] = HojinUtility.ConvDeci(dataRow["C105"]) + HojinUtility.ConvDeci(dataRow["C106"]) == 0 ? "" : dataRow["C329"];
                    }
                    dataRow["C104"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow["C101"]) + HojinUtility.ConvDeci(dataRow["C102"]) + HojinUtility.ConvDeci(dataRow["C103"]));
                    // Read after C104 is rewritten, so the branches below see the new sum.
                    decimal tmpc106 = HojinUtility.ConvDeci(dataRow["C106"]);
                    decimal tmpc105 = HojinUtility.ConvDeci(dataRow["C105"]);
                    decimal tmpc104 = HojinUtility.ConvDeci(dataRow["C104"]);
                    if (Utility.DataFieldInputCheck(dataRow, "C107"))
                    {
                        // C107 and C108 exclude each other: C107 needs C106 ≤ C104 with C104 ≠ 0,
                        // and C108 needs C106 > C104 with C105 ≠ 0, and the other gets 0. C104 =
                        // 800 and C106 = 200 give only C107, RoundDown(25, -3).
                        dataRow["C107"] = HojinUtility.ConvertHoweverIfZeroBlank(tmpc106 <= tmpc104 && tmpc104 != 0 ?
                            Utility.RoundDown(tmpc106 / tmpc104 * 100.0M, -3) : 0);
                    }
                    if (Utility.DataFieldInputCheck(dataRow, "C108"))
                    {
                        dataRow["C108"] = HojinUtility.ConvertHoweverIfZeroBlank(tmpc106 > tmpc104 && tmpc105 != 0 ?
                            Utility.RoundDown(tmpc106 / tmpc105 * 100.0M, -3) : 0);
                    }
                    if (Utility.DataFieldInputCheck(dataRow, "C109"))
                    {
                        // The divisor follows the same split, C104 or C105, and a zero divisor
                        // gives 0. With C14 = 1000, C106 = 200 and C104 = 800, the amount before
                        // rounding is 250.
                        decimal tmp = tmpc106 <= tmpc104 ? tmpc104 : tmpc105;
                        dataRow["C109"] = tmp == 0 ? 0 :
                            Utility.RoundDown(HojinUtility.ConvDeci(dataRow["C14"]) * tmpc106 / tmp, 0);
                    }

                    if (Utility.DataFieldInputCheck(dataRow, "C201"))
                    {
                        dataRow["C201"] = HojinUtility.ConvDeci(dataRow["C205"]) + HojinUtility.ConvDeci(dataRow["C206"]) == 0 ? "" : dataRow["C329"];
                    }
                    dataRow["C204"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow["C201"]) + HojinUtility.ConvDeci(dataRow["C202"]) + HojinUtility.ConvDeci(dataRow["C203"]));
                    decimal tmpc206 = HojinUtility.ConvDeci(dataRow["C206"]);
                    decimal tmpc205 = HojinUtility.ConvDeci(dataRow["C205"]);
                    decimal tmpc204 = HojinUtility.ConvDeci(dataRow["C204"]);
                    if (Utility.DataFieldInputCheck(dataRow, "C207"))
                    {
                        dataRow["C207"] = HojinUtility.ConvertHoweverIfZeroBlank(tmpc206 <= tmpc204 && tmpc204 != 0 ?
                            Utility.RoundDown(tmpc206 / tmpc204 * 100.0M, -3) : 0);
                    }

                    if (Utility.DataFieldInputCheck(dataRow, "C208"))
                    {
                        dataRow["C208"] = HojinUtility.ConvertHoweverIfZeroBlank(tmpc206 > tmpc204 && tmpc205 != 0 ?
                            Utility.RoundDown(tmpc206 / tmpc205 * 100.0M, -3) : 0);
                    }
                    if (Utility.DataFieldInputCheck(dataRow, "C209"))
                    {
                        decimal tmp = tmpc206 <= tmpc204 ? tmpc204 : tmpc205;
                        dataRow["C209"] = tmp == 0 ? 0 :
                            Utility.RoundDown(HojinUtility.ConvDeci(dataRow["C14"]) * tmpc206 / tmp, 0);
                    }

                    // Must follow C22, C109 and C209; when a gate skipped one of them, its stored
                    // value is cast and used.
                    dataRow["C299"] = (decimal)dataRow["C22"] + (decimal)dataRow["C109"] + (decimal)dataRow["C209"];
                    sum1 += (decimal)dataRow["C299"];

                    dataRow.EndEdit();
                }
                D["H17320_T_1_1_1"].C = sum1;
                // Keeps the smaller of the total and H17320_T_1_1_2, and the next line takes the
                // excess: a total of 300 against 200 gives 200 here and a difference of 100.
                D["H17320_T_1_1_3"].C = Math.Min(D["H17320_T_1_1_1"].C, D["H17320_T_1_1_2"].C);

                D["H17320_T_1_1_4"].C = Utility.NegativeToZero(D["H17320_T_1_1_1"].C - D["H17320_T_1_1_2"].C);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
