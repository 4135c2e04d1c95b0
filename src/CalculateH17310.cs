/*
 * Recomputes derived cells in place for each row of table H173101. It copies header cells into the
 * 2xx area and converts text answers in C401–C419, C16 and C31 into integer codes, using 0 for any
 * unmatched text. It then sums amounts in the 5xx area into subtotals and a percentage, and
 * finally fills C29 from that percentage. Monetary results go through
 * HojinUtility.ConvertHoweverIfZeroBlank. The copies must run before the Utility.GengoNo step that
 * reads them.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    class CalculateH17310 : ICalculate
    {
        public string FormName { get { return "H17310"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                foreach (DataRow dataRow_H173101 in D.T.Tables["H173101"].Rows)
                {
                    dataRow_H173101.BeginEdit();

                    // The loop below copies C5–C8 and C10–C13 to the same number plus 198; for
                    // example, i = 5 lands in C203 and i = 13 in C211.
                    dataRow_H173101["C201"] = dataRow_H173101["C1"];
                    foreach (int i in new int[] { 5, 6, 7, 8, 10, 11, 12, 13 })
                    {
                        dataRow_H173101[string.Format("C{0}", 200 + i - 2)] = dataRow_H173101[string.Format("C{0}", i)];
                    }
                    // Reads C203 and C208, which were just filled from C5 and C10, so this loop
                    // must follow the copy loop.
                    for (int i = 0; i <= 1; i++)
                    {
                        dataRow_H173101[string.Format("C{0}", 202 + 5 * i)] = Utility.GengoNo(dataRow_H173101[string.Format("C{0}", 203 + 5 * i)].ToString());
                    }
                    // C301–C308 receive the ConvertJudgement codes of C401–C408; the loop at the
                    // end does the same for C412–C419 into C312–C319.
                    for (int i = 0; i <= 7; i++)
                    {
                        dataRow_H173101[string.Format("C{0}", 301 + i)] = ConvertJudgement(dataRow_H173101[string.Format("C{0}", 401 + i)].ToString());
                    }
                    // C409–C411 hold 有/無 answers; they are coded 1 or 2, with 0 for anything else,
                    // into C309–C311.
                    for (int i = 0; i <= 2; i++)
                    {
                        int outVal;
                        switch (dataRow_H173101[string.Format("C{0}", 409 + i)].ToString())
                        {
                            case "有":
                                outVal = 1;
                                break;
                            case "無":
                                outVal = 2;
                                break;
                            default:
                                outVal = 0;
                                break;
                        }
                        dataRow_H173101[string.Format("C{0}", 309 + i)] = outVal;
                    }
                    for (int i = 0; i <= 7; i++)
                    {
                        dataRow_H173101[string.Format("C{0}", 312 + i)] = ConvertJudgement(dataRow_H173101[string.Format("C{0}", 412 + i)].ToString());
                    }
                    dataRow_H173101["C509"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow_H173101["C504"]) + HojinUtility.ConvDeci(dataRow_H173101["C505"]) + HojinUtility.ConvDeci(dataRow_H173101["C506"]) + HojinUtility.ConvDeci(dataRow_H173101["C507"]) + HojinUtility.ConvDeci(dataRow_H173101["C508"]));
                    dataRow_H173101["C512"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow_H173101["C510"]) + HojinUtility.ConvDeci(dataRow_H173101["C511"]));
                    // Uses C503 when its text is non-empty and C502 otherwise. The result is that
                    // base plus C509 minus C512, so those two cells must be computed first.
                    dataRow_H173101["C513"] = HojinUtility.ConvertHoweverIfZeroBlank(((dataRow_H173101["C503"].ToString() == "") ? HojinUtility.ConvDeci(dataRow_H173101["C502"]) : HojinUtility.ConvDeci(dataRow_H173101["C503"])) + HojinUtility.ConvDeci(dataRow_H173101["C509"]) - HojinUtility.ConvDeci(dataRow_H173101["C512"]));
                    // Adds C514, C516, C517 and C518; C515 is not part of this sum.
                    dataRow_H173101["C519"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow_H173101["C514"]) + HojinUtility.ConvDeci(dataRow_H173101["C516"]) + HojinUtility.ConvDeci(dataRow_H173101["C517"]) + HojinUtility.ConvDeci(dataRow_H173101["C518"]));
                    if (Utility.DataFieldInputCheck(dataRow_H173101, "C520"))
                    {
                        decimal daitouzian = HojinUtility.ConvDeci(dataRow_H173101["C513"]);
                        // The zero check on C513 avoids a DivideByZeroException on decimal
                        // division and writes 0 instead. For example, C519 = 25 and C513 = 200
                        // give 12.5 before RoundDown with -3.
                        dataRow_H173101["C520"] = HojinUtility.ConvertHoweverIfZeroBlank((daitouzian != 0) ? Utility.RoundDown(HojinUtility.ConvDeci(dataRow_H173101["C519"]) / daitouzian * 100.0m, -3) : 0);
                    }
                    for (int i = 0; i <= 1; i++)
                    {
                        dataRow_H173101[string.Format("C{0}", 4 + 5 * i)] = Utility.GengoNo(dataRow_H173101[string.Format("C{0}", 5 + 5 * i)].ToString());
                    }
                    // Each of the four category texts in C16 maps to a code from 1 to 4 in C15;
                    // any other text gives 0.
                    int no16;
                    switch (dataRow_H173101["C16"].ToString())
                    {
                        case "特定外国関係会社":
                            no16 = 1;
                            break;
                        case "対象外国関係会社":
                            no16 = 2;
                            break;
                        case "外国金融子会社等以外の部分対象外国関係会社":
                            no16 = 3;
                            break;
                        case "外国金融子会社等":
                            no16 = 4;
                            break;
                        default:
                            no16 = 0;
                            break;
                    }
                    dataRow_H173101["C15"] = no16;
                    int no30;
                    // C31 maps 該当 to 1 and 非該当 to 2, with 0 for anything else, into C30.
                    switch (dataRow_H173101["C31"].ToString())
                    {
                        case "該当":
                            no30 = 1;
                            break;
                        case "非該当":
                            no30 = 2;
                            break;
                        default:
                            no30 = 0;
                            break;
                    }
                    dataRow_H173101["C30"] = no30;

                    // C29 stays blank when C1 is empty. Otherwise, a nonzero C521 takes precedence
                    // over the computed C520, so this step must come after C520.
                    if (Utility.DataFieldInputCheck(dataRow_H173101, "C29"))
                    {
                        string value;
                        if (dataRow_H173101["C1"].ToString() != "")
                        {
                            value = HojinUtility.ConvertHoweverIfZeroBlank(Utility.RoundDown((HojinUtility.ConvDeci(dataRow_H173101["C521"]) != 0) ? HojinUtility.ConvDeci(dataRow_H173101["C521"]) : HojinUtility.ConvDeci(dataRow_H173101["C520"]), -3));
                        }
                        else
                        {
                            value = "";
                        }
                        dataRow_H173101["C29"] = value;
                    }
                    dataRow_H173101.EndEdit();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 判定の値を数値に変換する
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private int ConvertJudgement(string value)
        {
            // Empty or unrecognised text returns 0, which is kept apart from the three judgement
            // codes 1 to 3.
            switch (value)
            {
                case "該当":
                    return 1;
                case "非該当":
                    return 2;
                case "未判定":
                    return 3;
                default:
                    return 0;
            }
        }
    }
}
