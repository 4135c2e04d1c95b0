/*
 * Computes derived cells for each row of table H173131. These include date-style conversions, a
 * law-type code, and a net amount C141 built from addition and deduction sums. That amount is then
 * allocated across the 40x entries into the 50x cells, with remainders in the 60x cells. The
 * allocation uses a running balance, so the order of C401 to C407 decides which entries are
 * covered first. Cells C142 to C148 depend on the allocation totals, so the steps must stay in
 * this order.
 */
using System;
using System.Linq;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    class CalculateH17313 : ICalculate
    {
        public string FormName { get { return "H17313"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                foreach (System.Data.DataRow dataRow_H17313 in D.T.Tables["H173131"].Rows)
                {
                    dataRow_H17313.BeginEdit();
                    for (int i = 0; i <= 1; i++)
                    {
                        dataRow_H17313[string.Format("C{0}", 2 + 5 * i)] = Utility.GengoNo(dataRow_H17313[string.Format("C{0}", 3 + 5 * i)].ToString());
                    }
                    // Fourteen date-style pairs in steps of five, from C202→C201 through
                    // C267→C266.
                    for (int i = 0; i <= 13; i++)
                    {
                        dataRow_H17313[string.Format("C{0}", 201 + 5 * i)] = Utility.GengoNo(dataRow_H17313[string.Format("C{0}", 202 + 5 * i)].ToString());
                    }
                    int hoho;
                    // C121 maps 本邦法令 to 1 and 外国法令 to 2, with 0 for anything else, into C120.
                    switch (dataRow_H17313["C121"].ToString())
                    {
                        case "本邦法令":
                            hoho = 1;
                            break;
                        case "外国法令":
                            hoho = 2;
                            break;
                        default:
                            hoho = 0;
                            break;
                    }
                    dataRow_H17313["C120"] = hoho;
                    if (Utility.DataFieldInputCheck(dataRow_H17313, "C130"))
                    {
                        dataRow_H17313["C130"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow_H17313["C124"]) + HojinUtility.ConvDeci(dataRow_H17313["C125"]) + HojinUtility.ConvDeci(dataRow_H17313["C126"]) + HojinUtility.ConvDeci(dataRow_H17313["C127"]) + HojinUtility.ConvDeci(dataRow_H17313["C128"]) + HojinUtility.ConvDeci(dataRow_H17313["C129"]));
                    }
                    if (Utility.DataFieldInputCheck(dataRow_H17313, "C140"))
                    {
                        dataRow_H17313["C140"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow_H17313["C131"]) + HojinUtility.ConvDeci(dataRow_H17313["C132"]) + HojinUtility.ConvDeci(dataRow_H17313["C133"]) + HojinUtility.ConvDeci(dataRow_H17313["C134"]) + HojinUtility.ConvDeci(dataRow_H17313["C135"]) + HojinUtility.ConvDeci(dataRow_H17313["C136"]) + HojinUtility.ConvDeci(dataRow_H17313["C137"]) + HojinUtility.ConvDeci(dataRow_H17313["C138"]) + HojinUtility.ConvDeci(dataRow_H17313["C139"]));
                    }
                    // Written without a gate: C123 plus the C130 additions minus the C140
                    // deductions, so the result can be negative.
                    dataRow_H17313["C141"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow_H17313["C123"]) + HojinUtility.ConvDeci(dataRow_H17313["C130"]) - HojinUtility.ConvDeci(dataRow_H17313["C140"]));
                    dataRow_H17313["C499"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow_H17313["C401"]) + HojinUtility.ConvDeci(dataRow_H17313["C402"]) + HojinUtility.ConvDeci(dataRow_H17313["C403"]) + HojinUtility.ConvDeci(dataRow_H17313["C404"]) + HojinUtility.ConvDeci(dataRow_H17313["C405"]) + HojinUtility.ConvDeci(dataRow_H17313["C406"]) + HojinUtility.ConvDeci(dataRow_H17313["C407"]));
                    if (Utility.DataFieldInputCheck(dataRow_H17313, "C500"))
                    {
                        // Negates C141 and passes it through Utility.NegativeToZero.
                        dataRow_H17313["C500"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(HojinUtility.ConvDeci(dataRow_H17313["C141"]) * -1));
                    }
                    // Running balance for the allocation, starting from the net amount C141.
                    decimal segogaku = HojinUtility.ConvDeci(dataRow_H17313["C141"]);
                    // Each C501+i takes the smaller of entry C401+i and the remaining balance,
                    // passed through Utility.NegativeToZero. For example, with C141 = 1000, C401 =
                    // 600 and C402 = 700, the minima are 600 and then min(700, 400) = 400.
                    for (int i = 0; i <= 6; i++)
                    {
                        string cellName = string.Format("C{0}", 501 + i);
                        if (Utility.DataFieldInputCheck(dataRow_H17313, cellName))
                        {
                            dataRow_H17313[cellName] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(Math.Min(HojinUtility.ConvDeci(dataRow_H17313[string.Format("C{0}", 401 + i)]), segogaku)));
                        }
                        // Subtracts whatever C501+i holds, even a stored value left when its check
                        // failed, so that value still reduces the balance for later entries.
                        segogaku -= HojinUtility.ConvDeci(dataRow_H17313[cellName]);
                    }
                    dataRow_H17313["C599"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow_H17313["C501"]) + HojinUtility.ConvDeci(dataRow_H17313["C502"]) + HojinUtility.ConvDeci(dataRow_H17313["C503"]) + HojinUtility.ConvDeci(dataRow_H17313["C504"]) + HojinUtility.ConvDeci(dataRow_H17313["C505"]) + HojinUtility.ConvDeci(dataRow_H17313["C506"]) + HojinUtility.ConvDeci(dataRow_H17313["C507"]));
                    // Remainders start at the second entry: C601..C606 are C402..C407 minus
                    // C502..C507, and no remainder is written for C401.
                    for (int i = 0; i <= 5; i++)
                    {
                        dataRow_H17313[string.Format("C{0}", 601 + i)] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow_H17313[string.Format("C{0}", 402 + i)]) - HojinUtility.ConvDeci(dataRow_H17313[string.Format("C{0}", 502 + i)]));
                    }
                    dataRow_H17313["C699"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow_H17313["C601"]) + HojinUtility.ConvDeci(dataRow_H17313["C602"]) + HojinUtility.ConvDeci(dataRow_H17313["C603"]) + HojinUtility.ConvDeci(dataRow_H17313["C604"]) + HojinUtility.ConvDeci(dataRow_H17313["C605"]) + HojinUtility.ConvDeci(dataRow_H17313["C606"]));
                    // C700 carries C500, and C701 adds it to the remainder total C699.
                    dataRow_H17313["C700"] = dataRow_H17313["C500"];
                    dataRow_H17313["C701"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow_H17313["C699"]) + HojinUtility.ConvDeci(dataRow_H17313["C700"]));
                    // C142 takes the allocated total C599 when its check passes, and it must be
                    // set before C145 reads it.
                    if (Utility.DataFieldInputCheck(dataRow_H17313, "C142"))
                    {
                        dataRow_H17313["C142"] = dataRow_H17313["C599"];
                    }
                    // C145 is C141 minus C142 and C143, plus C144.
                    dataRow_H17313["C145"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dataRow_H17313["C141"]) - HojinUtility.ConvDeci(dataRow_H17313["C142"]) - HojinUtility.ConvDeci(dataRow_H17313["C143"]) + HojinUtility.ConvDeci(dataRow_H17313["C144"]));
                    if (Utility.DataFieldInputCheck(dataRow_H17313, "C148"))
                    {
                        // Applies the rate in C146 as a percentage of C145 through
                        // Utility.RoundDown with -2; for example, C145 = 10000 and C146 = 15 give
                        // 1500 before that call.
                        dataRow_H17313["C148"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.RoundDown(HojinUtility.ConvDeci(dataRow_H17313["C145"]) * HojinUtility.ConvDeci(dataRow_H17313["C146"]) / 100.0m, -2));
                    }
                    dataRow_H17313.EndEdit();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
