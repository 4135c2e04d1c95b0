/*
 * Recomputes each row of H170401 in place: C64 and C65 are turned into era codes, the six columns
 * C58–C63 are filled from C6 or cleared, and the presence text in C56 becomes a code in C57.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    public class CalculateH17040 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "H17040"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                foreach (DataRow r in D.T.Tables["H170401"].Rows)
                {
                    r.BeginEdit();
                    // 元号変換
                    r["C15"] = Utility.GengoNo(r["C64"].ToString());
                    r["C19"] = Utility.GengoNo(r["C65"].ToString());
                    // 名称変更 「空白列＆名称変更」
                    for (int i = 0; i <= 5; i++)
                    {
                        string s = string.Format("C{0}", 58 + i);
                        if (Utility.DataFieldInputCheck(r, s))
                        {
                            r[s] = r[string.Format("C{0}", 24 + 2 * i)].ToString() != "" ?
                                r["C6"] : "";
                        }
                    }

                    int t;
                    // 合併分割
                    switch (r["C56"].ToString())
                    {
                        // 有 maps to 1, 無 to 2, and any other text, blank included, to 0.
                        case "有": t = 1; break;
                        case "無": t = 2; break;
                        default: t = 0; break;
                    }
                    r["C57"] = t;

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
