/*
 * Computes the H17201 form from two row tables and values held in D, some of which belong to
 * H17208. Rows of H172013 get a code for C3 and an amount C9, whose sum becomes T_5_1_1 and then
 * T_4_1_4, from which the T_4_1 items chain to a prorated T_4_1_10. Rows of H172014 then get era
 * codes and a prorated C26 capped by C29, summed into T_6_1_1. The H17208 values are only read
 * here, so they hold whatever was last stored for them.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    class CalculateH17201 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "H17201"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                decimal totalC9C;
                totalC9C = 0m;

                foreach (DataRow r in D.T.Tables["H172013"].Rows)
                {
                    r.BeginEdit();

                    int t;
                    // Unlisted text, blank included, gives 0.
                    switch (r["C3"].ToString())
                    {
                        case "居住者": t = 1; break;
                        case "恒久的施設を有する非居住者": t = 2; break;
                        case "内国法人": t = 3; break;
                        case "恒久的施設を有する外国法人": t = 4; break;
                        default: t = 0; break;
                    }
                    r["C2"] = t;

                    // C7 is floored at zero, so C9 does not go negative through the Min.
                    r["C7"] = Utility.NegativeToZero(
                        (decimal)r["C4"] - (decimal)r["C5"] - (decimal)r["C6"]);
                    r["C9"] = Math.Min((decimal)r["C7"], (decimal)r["C8"]);

                    totalC9C += (decimal)r["C9"];

                    r.EndEdit();
                }

                // Set before T_4_1_4 copies it.
                D["H17201_T_5_1_1"].C = totalC9C;

                D["H17201_T_4_1_3"].C = D["H17201_T_4_1_1"].C - D["H17201_T_4_1_2"].C;
                D["H17201_T_4_1_4"].C = D["H17201_T_5_1_1"].C;
                D["H17201_T_4_1_5"].C = D["H17201_T_4_1_3"].C + D["H17201_T_4_1_4"].C + D["H17201_T_4_1_11"].C;
                D["H17201_T_4_1_6"].C = D["H17208_T_2_1_1"].C;
                // T_4_1_7 takes the H17208 value only when T_4_1_6 is nonzero; T_4_1_9 below does
                // the same, depending on T_4_1_8.
                D["H17201_T_4_1_7"].C = (D["H17201_T_4_1_6"].C == 0) ? 0 : D["H17208_T_3_1_1"].C;
                D["H17201_T_4_1_8"].C = D["H17201_T_4_1_6"].C - D["H17201_T_4_1_12"].C - D["H17201_T_4_1_7"].C;
                D["H17201_T_4_1_9"].C = (D["H17201_T_4_1_8"].C == 0) ? 0 : D["H17208_T_2_1_10"].C;

                // Prorates T_4_1_5 by T_4_1_9 / T_4_1_8; e.g. 1000 × 300 / 1200 = 250, and a zero
                // T_4_1_8 gives 0.
                D["H17201_T_4_1_10"].C = (D["H17201_T_4_1_8"].C == 0) ? 0 : Utility.RoundDown(
                    D["H17201_T_4_1_5"].C * D["H17201_T_4_1_9"].C / D["H17201_T_4_1_8"].C,
                    0);



                decimal totalC30C;
                totalC30C = 0m;

                foreach (DataRow r in D.T.Tables["H172014"].Rows)
                {
                    r.BeginEdit();
                    // 元号変換
                    for (int i = 0; i <= 1; i++)
                    {
                        // For i = 0 and 1 the pairs are C5 to C4 and C10 to C9; the next loop does
                        // C15 to C14 and C20 to C19.
                        r[string.Format("C{0}", 4 + 5 * i)] = 
                            Utility.GengoNo(r[string.Format("C{0}", 5 + 5 * i)].ToString());
                    }
                    // 元号変換
                    for (int i = 0; i <= 1; i++)
                    {
                        r[string.Format("C{0}", 14 + 5 * i)] =
                            Utility.GengoNo(r[string.Format("C{0}", 15 + 5 * i)].ToString());
                    }

                    // (25)が入っていたら
                    if (Utility.DataFieldInputCheck(r, "C24"))
                    {
                        // Only when the check passes: H17208 T_2_1_10 if C25 is nonzero, else 0.
                        r["C24"] = ((decimal)r["C25"] != 0m) ? D["H17208_T_2_1_10"].C : 0m;
                    }

                    // (24)が入っていたら
                    if (Utility.DataFieldInputCheck(r, "C26"))
                    {
                        // Reads C24 after the step above may have set it; a zero C24 gives 0
                        // instead of dividing.
                        r["C26"] = ((decimal)r["C24"] == 0m) ? 0m :
                            Utility.RoundDown(
                            D["H17208_T_1_2_4"].C * (decimal)r["C25"] / (decimal)r["C24"],
                            0);
                    }

                    r["C29"] = Utility.NegativeToZero(
                        (decimal)r["C27"] - (decimal)r["C28"]);

                    // The amount summed per row is the smaller of the prorated C26 and C29.
                    r["C30"] = Math.Min((decimal)r["C26"], (decimal)r["C29"]);

                    totalC30C += (decimal)r["C30"];

                    r.EndEdit();
                }

                D["H17201_T_6_1_1"].C = totalC30C;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
