/*
 * Recomputes the H12130 form. For each row of table H121301, it converts C3 and C8 with
 * Utility.GengoNo and fills derived amount columns in dependency order, some only when
 * DataFieldInputCheck allows. It accumulates sixteen columns, whose sums are written to
 * H12130_T_1_1_1 to _16 after the loop.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>課税標準額算定書（付表二）</summary>
    public class CalculateH12130 : Hand.Fendevio.Lambda.ICalculate
    {
        public string FormName
        {
            get { return "H12130"; }
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="D">DataManager</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {

                // Holds one running total per summed column; index i ends up in
                // H12130_T_1_1_{i+1}.
                decimal[] syukeiAry = new decimal[16];
                
                // Each (decimal) or (int) cast unboxes, so C22 and C23 must hold int and the other
                // columns read here must hold decimal, or the row throws.
                foreach (System.Data.DataRow dr in D.T.Tables["H121301"].Rows)
                {
                    dr.BeginEdit();
                    
					// 事業年度自
					dr["C2"] = Utility.GengoNo(dr["C3"].ToString());
					
					// 事業年度至
					dr["C7"] = Utility.GengoNo(dr["C8"].ToString());

					// 課税標準中間申告特別控除額又は還付額
					dr["C16"] = (decimal)dr["C13"] + (decimal)dr["C14"] + (decimal)dr["C15"];
					
					// 差引課税標準所得金額　⑤＝①－④
					if (Utility.DataFieldInputCheck(dr, "C17"))
					{
						// Example: C12 = 1000 and C16 = 300 give 700; nothing clamps the result,
						// so C17 may be negative.
						dr["C17"] = (decimal)dr["C12"] - (decimal)dr["C16"];
					}
					
					// 年４００万円相当額　×3/4
					if (Utility.DataFieldInputCheck(dr, "C20"))
					{
						// Example: C19 = 4,000,000 gives 3,000,000 before RoundDown.
						dr["C20"] = Utility.RoundDown(((decimal)dr["C19"] * 3) / 4, 0);
					}
					
					// 適用月数超過額　⑦＝⑥－⑤　0以下の場合は0
					dr["C21"] = Utility.NegativeToZero(
						(decimal)dr["C20"] - (decimal)dr["C17"]);
					
					// 加算率２０％に係る金額
					if (Utility.DataFieldInputCheck(dr, "C24"))
					{
						// C23 = 0 gives 0 instead of dividing. Example: C20 = 3,000,000, C22 = 2
						// and C23 = 12 give 500,000 before RoundDown.
						dr["C24"] = ((int)dr["C23"] == 0) ? 0 : Utility.RoundDown(((decimal)dr["C20"] * (int)dr["C22"]) / (int)dr["C23"], 0);
					}
					
					// ⑦＜＝⑨の時は⑦　⑧＞=⑦の時は⑨
					if (Utility.DataFieldInputCheck(dr, "C25"))
					{
						// Both inputs come from earlier in this row: C21 is always recomputed, and
						// C24 is either just computed or stored. Example: C21 = 200 and C24 = 500
						// give 200.
						dr["C25"] = Math.Min((decimal)dr["C21"], (decimal)dr["C24"]);
					}
					
					// 差引増加分　⑪＝⑧－⑩
					dr["C26"] = Utility.NegativeToZero((decimal)dr["C18"] - (decimal)dr["C25"]);
					
					// 課税留保金額の計算の基礎となった金額　⑫＝⑤＋⑧－⑪
					if (Utility.DataFieldInputCheck(dr, "C27"))
					{
						// Example: C17 = 700, C18 = 100 and C26 = 40 give 760.
						dr["C27"] = (decimal)dr["C17"] + (decimal)dr["C18"] - (decimal)dr["C26"];
					}
					
					// 納付税額
					if (Utility.DataFieldInputCheck(dr, "C29"))
					{
						// A zero C28 yields 0 rather than −C27. Example: C28 = 1000 and C27 = 760
						// give 240.
						dr["C29"] = ((decimal)dr["C28"] != 0) ? (decimal)dr["C28"] - (decimal)dr["C27"] : 0;
					}
					
					// 損金計上同族会社留保金額　⑳＝⑪＋⑲
					dr["C31"] = (decimal)dr["C26"] + (decimal)dr["C30"];
					
					// 合計分
					syukeiAry[0] += (decimal)dr["C12"];		// 所得等の金額
					syukeiAry[1] += (decimal)dr["C13"];		// 繰越欠損金の額繰越控除
					syukeiAry[2] += (decimal)dr["C14"];		// 中間納税額
					syukeiAry[3] += (decimal)dr["C15"];		// 所得税額等の還付額
					syukeiAry[4] += (decimal)dr["C16"];		// 課税標準中間特別控除
					syukeiAry[5] += (decimal)dr["C17"];		// 課税標準所得金額
					syukeiAry[6] += (decimal)dr["C18"];		// 加算留保金額
					syukeiAry[7] += (decimal)dr["C26"];		// 差引増加分
					syukeiAry[8] += (decimal)dr["C27"];		// 課税留保金額の計算の基礎となった金額
					syukeiAry[9] += (decimal)dr["C28"];		// 留保金額控除額
					syukeiAry[10] += (decimal)dr["C29"];		// 納付税額
					syukeiAry[11] += (decimal)dr["C30"];		// 損金経理により外部流出した留乾燥額等
					syukeiAry[12] += (decimal)dr["C31"];		// 損金経理により額
					syukeiAry[13] += (decimal)dr["C32"];		// 還付額
					syukeiAry[14] += (decimal)dr["C33"];		// 還付請求税額
					syukeiAry[15] += (decimal)dr["C34"];		// 更正分
					
					dr.EndEdit();
				}

                // 合計
                D["H12130_T_1_1_1"].C = syukeiAry[0];			// 所得等の金額
                // With no rows, the array keeps its default zeros, so all sixteen fields are set
                // to 0.
                D["H12130_T_1_1_2"].C = syukeiAry[1];		// 繰越欠損金の額繰越控除
                D["H12130_T_1_1_3"].C = syukeiAry[2];			// 中間納税額
                D["H12130_T_1_1_4"].C = syukeiAry[3];		// 所得税額等の還付額
                D["H12130_T_1_1_5"].C = syukeiAry[4];		// 課税標準中間特別控除
                D["H12130_T_1_1_6"].C = syukeiAry[5];		// 課税標準所得金額
                D["H12130_T_1_1_7"].C = syukeiAry[6];		// 加算留保金額
                D["H12130_T_1_1_8"].C = syukeiAry[7];		// 差引増加分
                D["H12130_T_1_1_9"].C = syukeiAry[8];		// 課税留保金額の計算の基礎となった金額
                D["H12130_T_1_1_10"].C = syukeiAry[9];		// 留保金額控除額
                D["H12130_T_1_1_11"].C = syukeiAry[10];		// 納付税額
                D["H12130_T_1_1_12"].C = syukeiAry[11];		// 損金経理により外部流出した留乾燥額等
                D["H12130_T_1_1_13"].C = syukeiAry[12];		// 損金経理により額
                D["H12130_T_1_1_14"].C = syukeiAry[13];		// 還付額
                D["H12130_T_1_1_15"].C = syukeiAry[14];		// 還付請求税額
                D["H12130_T_1_1_16"].C = syukeiAry[15];		// 更正分
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>計算処理</summary>
        public CalculateH12130()
        {
        }
    }
}
