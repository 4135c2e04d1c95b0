/*
 * Computes HSAIGA from one header date and the rows of table HSAIGA1, then carries the row totals
 * into sections 1 and 2. Each row gets two differences through NegativeToZero and a maximum in
 * C17. C17 and C18 are totalled into fields 6 and 7. Their difference, through NegativeToZero,
 * sets field 2_2 and decides how 2_1 splits into 2_3 and 2_4.
 */
using System;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 合併等事業年度について欠損金の控除等を適用する場合の所得金額又は欠損金額の計算に関する明細書(合併法人用)
    /// </summary>
    public class CalculateHSAIGA : ICalculate
    {
        #region プロパティ
        public string FormName
        {
            get
            {
                return "HSAIGA";
            }
        }
        #endregion


        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                D["HSAIGA_T_1_1_1"].I = Utility.GengoNo(D["HSAIGA_T_1_1_2"].S);
                decimal sum1 = 0;
                decimal sum2 = 0;
                // 合計
                foreach (DataRow dataRow in D.T.Tables["HSAIGA1"].Rows)
                {
                    dataRow.BeginEdit();
                    dataRow["C4"] = Utility.GengoNo(dataRow["C5"].ToString());
                    dataRow["C11"] = Utility.NegativeToZero((decimal)dataRow["C9"] - (decimal)dataRow["C10"]);
                    if (Utility.DataFieldInputCheck(dataRow, "C16"))
                    {
                        dataRow["C16"] = Utility.NegativeToZero((decimal)dataRow["C14"] - (decimal)dataRow["C15"]);
                    }
                    if (Utility.DataFieldInputCheck(dataRow, "C17"))
                    {
                        // Largest of C11, C12 and C16, so C11 and C16 must be set first; 40, 10
                        // and 70 give 70.
                        dataRow["C17"] = Math.Max((decimal)dataRow["C11"], Math.Max((decimal)dataRow["C12"], (decimal)dataRow["C16"]));
                    }
                    // Summed whether or not the gate allowed C17 to be rewritten, using the value
                    // stored in the row.
                    sum1 += (decimal)dataRow["C17"];
                    sum2 += (decimal)dataRow["C18"];
                    dataRow.EndEdit();
                }

                D["HSAIGA_T_1_1_6"].C = sum1;
                D["HSAIGA_T_1_1_7"].C = sum2;
                D["HSAIGA_T_1_1_8"].C = Utility.NegativeToZero(D["HSAIGA_T_1_1_6"].C - D["HSAIGA_T_1_1_7"].C);

                D["HSAIGA_T_1_2_2"].C = D["HSAIGA_T_1_1_8"].C;
                D["HSAIGA_T_1_2_3"].C = Utility.NegativeToZero(D["HSAIGA_T_1_2_1"].C - D["HSAIGA_T_1_2_2"].C);
                // 2_3 + 2_4 always equals 2_1; with 2_1 = 1000 and 2_2 = 300, a 2_3 of 700 leaves
                // 2_4 = 300.
                D["HSAIGA_T_1_2_4"].C = D["HSAIGA_T_1_2_1"].C - D["HSAIGA_T_1_2_3"].C;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

    }
}
