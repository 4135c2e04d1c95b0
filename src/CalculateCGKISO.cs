/*
 * Derives the CGKISO base figures from other sheets: month counts from C07210 and CKKISO, sums
 * over the C060001 and C200001 tables, and employee and office counts. The source fields for the
 * counts are chosen by the CKKISO_T_1_1_9 string. Later fields read earlier ones, so the
 * assignment order matters. CalculateC20420 copies CGKISO_T_1_1_1.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    class CalculateCGKISO : ICalculate
    {
        #region ICalculate メンバ
        public string FormName
        {
            get { return "CGKISO"; }
        }
        /// <summary>
        /// CGKISO（道府県の基本）項目間計算
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // CGKISO_T_1_1_2 divides by CKKISO_T_1_1_1 only when that value is nonzero, and is 0
            // otherwise. The quotient goes to Utility.RoundDown with the negated CKKISO_T_2_1_1 as
            // its second argument.
            try
            {
                ////１－　基本項目
                //// 課税標準となる均等割の月数の合計数
                D["CGKISO_T_1_1_1"].C = D["C07210_T_1_1_1"].C;
                //// 課税標準となる均等割額の合計　＝　課税標準となる均等割の月数の合計数　÷　道府県民税の納税義務月数（計上月数）
                D["CGKISO_T_1_1_2"].C = (D["CKKISO_T_1_1_1"].C == 0) ? 0 : Utility.RoundDown(D["C07210_T_1_1_1"].C / D["CKKISO_T_1_1_1"].C, D["CKKISO_T_2_1_1"].I * -1);
                ////// 課税標準となる従業者数（内数：控除対象となる従業者数合計）
                D["CGKISO_T_1_1_5"].C = D["CKKISO_T_1_1_9"].S == "東京都なし" ? D["C07100_T_1_2_2"].C : D["C07101_T_1_2_1"].C;

                //// 課税標準となる均等割額の計算の基礎となる月数
                decimal totalStart, totalEnd, totalWarimashi, totalGensan, totalGensanDeture;
                totalStart = totalEnd = totalWarimashi = totalGensan = totalGensanDeture = 0;
                // One pass sums five C060001 columns. totalEnd feeds only CGKISO_T_1_1_4, and the
                // last two sums feed only CGKISO_T_1_1_6. Every cell is unboxed as decimal.
                foreach (DataRow row in D.T.Tables["C060001"].Rows)
                {
                    totalStart += (decimal)row["C859"];
                    totalEnd += (decimal)row["C865"];
                    totalWarimashi += (decimal)row["C871"];
                    totalGensan += (decimal)row["C879"];
                    totalGensanDeture += (decimal)row["C891"];
                }
                decimal TotalKigen;
                // When CKYOTU_T_12_1_1 is 1, the month total is CKKISO_T_1_1_1; otherwise it is
                // the C859 sum plus the C871 sum. For example, sums of 12 and 3 give 15.
                if (D["CKYOTU_T_12_1_1"].I == 1)
                {
                    TotalKigen = D["CKKISO_T_1_1_1"].C;
                }
                else
                {
                    TotalKigen = totalStart + totalWarimashi;
                }
                D["CGKISO_T_1_1_3"].C = TotalKigen;

                //// 均等割額の計算の基礎となる月数
                decimal total;
                // The same pattern is keyed on CKYOTU_T_12_1_2: a value of 1 takes CKKISO_T_1_1_1,
                // and otherwise the result is the C156 sum over C200001 plus the C865 sum from
                // above.
                if (D["CKYOTU_T_12_1_2"].I == 1)
                {
                    total = D["CKKISO_T_1_1_1"].C;
                }
                else
                {
                    decimal totalWokitame, totalAddEnd;
                    totalWokitame = totalAddEnd = 0;
                    foreach (DataRow row in D.T.Tables["C200001"].Rows)
                    {
                        totalWokitame += (decimal)row["C156"];
                    }
                    totalAddEnd = totalWokitame + totalEnd;
                    total = totalAddEnd;
                }
                // CGKISO_T_1_1_7 below passes CGKISO_T_1_1_5 minus CGKISO_T_1_1_6 to
                // Utility.NegativeToZero, so both fields must be assigned before it. For example,
                // 10 and 4 pass 6.
                D["CGKISO_T_1_1_4"].C = total;
                ////// 控除対象外従業者数
                D["CGKISO_T_1_1_6"].C = totalGensan + totalGensanDeture;
                ////// 課税標準となる従業者数
                D["CGKISO_T_1_1_7"].C = Utility.NegativeToZero(D["CGKISO_T_1_1_5"].C - D["CGKISO_T_1_1_6"].C);
                ////// 均等割額の計算の基礎となる従業者数
                D["CGKISO_T_1_1_8"].C = D["CKKISO_T_1_1_9"].S == "東京都なし" ? D["C07200_T_1_1_13"].C + D["C07200_T_1_1_10"].C + D["C07200_T_1_1_14"].C : D["C07201_T_1_1_21"].C + D["C07201_T_1_1_15"].C + D["C07201_T_1_1_23"].C;
                ////// 均等割額の計算の基礎となる事業所　（特別）
                D["CGKISO_T_1_1_9"].C = D["CKKISO_T_1_1_9"].S == "東京都特別区のみ" ? D["C07201_T_1_1_22"].C + D["C07201_T_1_1_16"].C + D["C07201_T_1_1_24"].C : D["C20400_T_1_1_14"].C + D["C20400_T_1_1_11"].C + D["C20400_T_1_1_15"].C;
            }
            catch (Exception e)
            {
                throw e;   // 呼出し元のメソッドで例外処理が行われないため、ここでキャッチして再スローする
            }
        }
        #endregion
    }
}
