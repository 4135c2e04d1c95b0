/*
 * Recomputes every row of the H161101 table in place: it turns era text and reorganisation-type
 * text into codes, derives tax adjustment amounts and capital or retained-earnings increase and
 * decrease figures, and then works out the deduction side (C9–C13) and the addition side
 * (C14–C18). Each row is handled on its own between BeginEdit and EndEdit. The steps run in this
 * order because later fields read earlier results, such as C103 feeding C105, C105 and C113
 * feeding C9, and C9 feeding C12 and C13. Any exception is rethrown to the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    public class CalculateH16110 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "H16110"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // The direct casts to decimal and int throw if a column holds DBNull or a
                // different type, and that exception leaves through the rethrow below.
                foreach (DataRow r in D.T.Tables["H161101"].Rows)
                {
                    r.BeginEdit();
                    // 元号変換
                    r["C1"] = Utility.GengoNo(r["C2"].ToString());
                    // 事業再編区分変換
                    int t = 0;
                    // Unknown or blank text leaves t at 0, so C7 is 0 for any value outside the
                    // four listed cases.
                    switch (r["C8"].ToString())
                    {
                        case "非適格合併": t = 1; break;
                        case "非適格分割": t = 2; break;
                        case "非適格現物出資": t = 3; break;
                        case "事業の譲受け": t = 4; break;
                    }
                    r["C7"] = t;
                    string index;
                    // A nonzero C21 takes precedence over C19 as the base for C24; e.g. C21 = 0,
                    // C19 = 500, C22 = 100 and C23 = 50 give 500 - 100 - 50 = 350 before
                    // NegativeToZero.
                    index = ((decimal)r["C21"] != 0m) ? "C21" : "C19";
                    // 税務上増減金額の計
                    r["C24"] = Utility.NegativeToZero(
                        (decimal)r[index] - (decimal)r["C22"] - (decimal)r["C23"]);
                    // C26 takes precedence over C25 in the same way when it is nonzero.
                    index = ((decimal)r["C26"] != 0m) ? "C26" : "C25";
                    // 資産等超過額及び退職等事業損失額
                    r["C30"] = Utility.NegativeToZero(
                        (decimal)r[index] - (decimal)r["C27"] - (decimal)r["C28"] - (decimal)r["C29"]);
                    // 資本金のうち資本剰余金の額の増加金額
                    r["C103"] = Utility.NegativeToZero(
                        (decimal)r["C101"] - (decimal)r["C102"]);
                    // 資本金のうち資本剰余金の額の減少金額
                    r["C105"] = Utility.NegativeToZero(
                        (decimal)r["C103"] - (decimal)r["C104"]);
                    // 利益積立金額の増加金額
                    r["C106"] = Utility.NegativeToZero(
                        (decimal)r["C102"] - (decimal)r["C101"]);

                    // C110 and C111 copy C19 and C25 here, before the comparison below reads them.
                    r["C110"] = (decimal)r["C19"];
                    r["C111"] = (decimal)r["C25"];

                    // C113 and C114 are derived from C108 and C112 only when C107 + C108 is at
                    // least the sum of C109 through C112; otherwise both are set to 0.
                    if ((decimal)r["C107"] + (decimal)r["C108"] >=
                        (decimal)r["C109"] + (decimal)r["C110"] + (decimal)r["C111"] + (decimal)r["C112"])
                    {
                        // 利益積立金額の減算額
                        r["C113"] = Utility.NegativeToZero(
                            (decimal)r["C108"] - (decimal)r["C112"]);
                        // 利益積立金額の加算額
                        r["C114"] = Utility.NegativeToZero(
                            (decimal)r["C112"] - (decimal)r["C108"]);
                    }
                    else
                    {
                        r["C113"] = 0;
                        r["C114"] = 0;
                    }

                    // 他の社と合併分割
                    #region 他の社と合併分割

                    // 資本金等額の減少額(マイナス)
                    if (Utility.DataFieldInputCheck(r, "C9"))
                    {
                        // C9 is overwritten only when DataFieldInputCheck passes for it; otherwise
                        // the value already in C9 is kept and used by the steps below.
                        r["C9"] = (decimal)r["C105"] + (decimal)r["C113"];
                    }
                    // 配当時減算額
                    if (Utility.DataFieldInputCheck(r, "C12"))
                    {
                        // C9 is divided by 60, multiplied by the int in C11 and capped by C10;
                        // e.g. C9 = 6000, C11 = 12 gives 1200, and with C10 = 1000 the result is
                        // 1000.
                        r["C12"] = Math.Min(
                            Utility.RoundDown((decimal)r["C9"] / 60 * (int)r["C11"], 0),
                            (decimal)r["C10"]);
                    }
                    // A nonzero C10 is the base for the remainder, falling back to C9 when C10 is
                    // zero.
                    index = ((decimal)r["C10"] != 0m) ? "C10" : "C9";
                    // 残存減算額
                    r["C13"] = Utility.NegativeToZero(
                        (decimal)r[index] - (decimal)r["C12"]);

                    #endregion

                    // 子会社が合併分割
                    #region 子会社が合併分割

                    // 資本金等額の減少額と他の社に対する資本剰余金の増加金額
                    if (Utility.DataFieldInputCheck(r, "C14"))
                    {
                        // Mirrors the C9 step, built from C106 and C114.
                        r["C14"] = (decimal)r["C106"] + (decimal)r["C114"];
                    }
                    // 配当時加算額
                    if (Utility.DataFieldInputCheck(r, "C17"))
                    {
                        // Same formula as C12, using C14, C16 and the cap in C15.
                        r["C17"] = Math.Min(
                            Utility.RoundDown((decimal)r["C14"] / 60 * (int)r["C16"], 0),
                            (decimal)r["C15"]);
                    }
                    // Nonzero C15 wins over C14 as the base, as with C10 and C9 above.
                    index = ((decimal)r["C15"] != 0m) ? "C15" : "C14";
                    // 残存加算額
                    r["C18"] = Utility.NegativeToZero(
                        (decimal)r[index] - (decimal)r["C17"]);

                    #endregion

                    r.EndEdit();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
