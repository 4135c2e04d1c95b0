/*
 * Rewrites every row of table H173221 in place, filling code columns from neighbouring text
 * columns; nothing outside the rows is read or written. Dates go through Utility.GengoNo, and
 * nineteen classification texts are mapped to fixed codes.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H17322 の計算
    /// </summary>
    class CalculateH17322 : ICalculate
    {
        #region プロパティ
        public string FormName
        {
            get
            {
                return "H17322";
            }
        }
        #endregion

        public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {

                foreach (DataRow dataRow in D.T.Tables["H173221"].Rows)
                {
                    dataRow.BeginEdit();

                    // 年月日
                    foreach (int T in new int[] { 0, 1 })
                    {
                        // T = 0 fills C3 from C4 and T = 1 fills C8 from C9.
                        dataRow[string.Format("C{0}", 3 + 5 * T)] = Utility.GengoNo(dataRow[string.Format("C{0}", 4 + 5 * T)].ToString());
                    }
                    dataRow["C13"] = Utility.GengoNo(dataRow["C14"].ToString());

                    // 居住者・非居住者等判定
                    for (int i = 0; i <= 18; i++)
                    {
                        int wk;
                        // Each text in C301–C319 sets the code in C201–C219 at the same offset:
                        // 居住者 gives 1, 非居住者 2, 内国法人 3, 外国法人 4, and anything else 0.
                        switch (dataRow[string.Format("C{0}", 301 + i)].ToString())
                        {
                            case "居住者":
                                wk = 1;
                                break;
                            case "非居住者":
                                wk = 2;
                                break;
                            case "内国法人":
                                wk = 3;
                                break;
                            case "外国法人":
                                wk = 4;
                                break;
                            default:
                                wk = 0;
                                break;
                        }
                        dataRow[string.Format("C{0}", 201 + i)] = wk;
                    }

                    // 年月日
                    for (int i = 0; i <= 23; i++)
                    {
                        // Twenty-four pairs five columns apart: i = 0 fills C701 from C702, and i
                        // = 23 fills C816 from C817.
                        dataRow[string.Format("C{0}", 701 + 5 * i)] = Utility.GengoNo(dataRow[string.Format("C{0}", 702 + 5 * i)].ToString());
                    }
                    dataRow.EndEdit();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
