/*
 * Totals the C8 column of table C073001 into C07300_T_1_1_1, setting each row's C1 from its C2
 * text on the way. It then sets a heading and two unit labels chosen by CKYOTU_T_3_1_2. They are
 * filled only when at least one of three CKKISO conditions holds, and are left empty otherwise.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    public class CalculateC07300 : Hand.Fendevio.Lambda.ICalculate
    {

        #region ICalculate メンバ

        public string FormName
        {
            get { return "C07300"; }
        }

        public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
    
                decimal 事業所従業者数の総計;
                事業所従業者数の総計 = 0.0m;
                
                foreach (DataRow rowSub in D.T.Tables["C073001"].Rows)
                {
                    rowSub.BeginEdit();
                    // Each row is modified in place; its C8 must hold a decimal, or the cast
                    // throws.
                    rowSub["C1"] = Utility.GengoNo(rowSub["C2"].ToString());
                    事業所従業者数の総計 += (decimal)rowSub["C8"];
                    rowSub.EndEdit();
                }
                D["C07300_T_1_1_1"].C = 事業所従業者数の総計;

                string strTitle1 = "";
                string strUnit1 = "";
                string strUnit2 = "";
                if (D["CKKISO_T_1_1_5"].S == "該当"
                        || D["CKKISO_T_1_1_6"].S == "該当"
                        || D["CKKISO_T_1_1_8"].S == "不一致")
                {
                    // Values other than 0 to 4 leave all three labels empty; for example, case 4
                    // gives the units kw and 千円.
                    switch (D["CKYOTU_T_3_1_2"].I)
                    {
                        case 0:
                            strTitle1 = "１．従業者数　　　３．事務所又は事業所数";
                            strUnit1 = "人";
                            strUnit2 = "箇所";
                            break;
                        case 1:
                            strTitle1 = "１．従業者数";
                            strUnit1 = "人";
                            break;
                        case 2:
                            strTitle1 = "２．固定資産の価額";
                            strUnit1 = "千円";
                            break;
                        case 3:
                            strTitle1 = "２．固定資産の価額";
                            strUnit1 = "千円";
                            strUnit2 = "千円";
                            break;
                        case 4:
                            strTitle1 = "２．固定資産の価額　　　５．電線路の電力の容量";
                            strUnit1 = "kw";
                            strUnit2 = "千円";
                            break;
                    }
                }
                // Always written, so stale labels are cleared when no condition holds.
                D["C07300_T_2_1_1"].S = strTitle1;
                D["C07300_T_2_1_2"].S = strUnit1;
                D["C07300_T_2_1_3"].S = strUnit2;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
