/*
 * Fills the five C20420 total fields. When CKYOTU_T_12_1_2 is 0 and CKKISO_T_1_1_7 is "該当", it
 * copies CGKISO_T_1_1_1 and sums four columns of the C204201 detail rows. Otherwise it sets all
 * five fields to zero. The totals reflect whatever rows CalculateC20420Transcription last wrote to
 * C204201.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    class CalculateC20420 : ICalculate
    {
        #region ICalculate メンバ
        public string FormName
        {
            get { return "C20420"; }
        }

        //C20420-03 課税標準となる前期末までの1年以内に終了した各事業年度の道府県民税合計額の計算書
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                /// 個別分割法人判定 : 法人である場合のみ計算する、該当なしの場合、計算不要
                if (D["CKYOTU_T_12_1_2"].I == 0 && D["CKKISO_T_1_1_7"].S == "該当")
                {
                    D["C20420_T_1_1_1"].C = D["CGKISO_T_1_1_1"].C;

                    decimal totalMonth, totalDay, totalPayment, totalCutOut;
                    totalMonth = totalDay = totalPayment = totalCutOut = 0;
                    // Column C4 is not summed. Each summed cell is unboxed as decimal, so a null
                    // or non-decimal value throws. For example, two rows with C5 of 100 and 250
                    // give C20420_T_1_1_4 = 350.
                    foreach (DataRow row in D.T.Tables["C204201"].Rows)
                    {
                        totalMonth += (decimal)row["C2"];
                        totalDay += (decimal)row["C3"];
                        totalPayment += (decimal)row["C5"];
                        totalCutOut += (decimal)row["C6"];
                    }
                    D["C20420_T_1_1_2"].C = totalMonth;
                    D["C20420_T_1_1_3"].C = totalDay;
                    D["C20420_T_1_1_4"].C = totalPayment;
                    D["C20420_T_1_1_5"].C = totalCutOut;
                }
                else
                {
                    D["C20420_T_1_1_1"].C = decimal.Zero;
                    D["C20420_T_1_1_2"].C = decimal.Zero;
                    D["C20420_T_1_1_3"].C = decimal.Zero;
                    D["C20420_T_1_1_4"].C = decimal.Zero;
                    D["C20420_T_1_1_5"].C = decimal.Zero;
                }
            }
            catch (Exception e)
            {
                throw e;   // 呼出し元のメソッドで例外処理が行われないため、ここでキャッチして再スローする
            }
        }
        #endregion
    }
}
