/*
 * Recomputes every row of table H130301 for the H13030 form. Three dates go through
 * Utility.GengoNo, C21 holds the absolute difference of C19 and C20, and C22 is RoundDown of 20%
 * of the larger (C19 = 300 and C20 = 500 give 500 × 0.2 = 100). Later columns depend on whether
 * C26 and C33 are nonzero.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>個別益金額又は個別損金額の計算に関する明細書</summary>
    public class CalculateH13030 : Hand.Fendevio.Lambda.ICalculate
    {
        public string FormName
        {
            get { return "H13030"; }
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="D">DataManager</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
				foreach (System.Data.DataRow dr in D.T.Tables["H130301"].Rows)
				{
					dr.BeginEdit();

					// ０だと年度と比較できないのでここで条を取る
					dr["C4"] = Utility.GengoNo(dr["C5"].ToString());
					dr["C9"] = Utility.GengoNo(dr["C10"].ToString());
					dr["C14"] = Utility.GengoNo(dr["C15"].ToString());

					// 票面利率等の差　⑥
                    dr["C21"] = ((decimal)dr["C19"] <= (decimal)dr["C20"]) ? (decimal)dr["C20"] - (decimal)dr["C19"] : (decimal)dr["C19"] -(decimal)dr["C20"];

                    // 短期社債等発行差金調整対象者
                    dr["C22"] = ((decimal)dr["C19"] <= (decimal)dr["C20"]) ? Utility.RoundDown((decimal)dr["C20"] * 0.2m, 0) : Utility.RoundDown((decimal)dr["C19"] * 0.2m, 0);

					// 資金調達費用の額（償却対象額）　⑬＋⑭
					dr["C25"] = (decimal)dr["C23"] + (decimal)dr["C24"];

					// 支払利息等による調整対象額　⑱　⑯が0のときのみ⑭と同じ
                    dr["C27"] = ((decimal)dr["C26"] != 0) ? (decimal)dr["C25"] : 0;

					// 短期社債発行差金調整割合　⑱のとき　⑱が0の時　⑳
                    dr["C28"] = ((decimal)dr["C26"] != 0) ? (decimal)dr["C20"] : 0;

					// 支払利息等による調整額計算の基礎となる額　⑲　（33 * 29）　/　（29 + 30）
                    dr["C30"] = ((decimal)dr["C28"] + (decimal)dr["C29"]) == 0 ? 0 : Utility.RoundDown(((decimal)dr["C27"] * (decimal)dr["C28"]) / ((decimal)dr["C28"] + (decimal)dr["C29"]), 0);
					// C31 uses C30 from the line above, which is 0 when C28 + C29 is 0.
					if (Utility.DataFieldInputCheck(dr, "C31"))
					{ 
                        dr["C31"] = Utility.NegativeToZero((decimal)dr["C28"] - (decimal)dr["C30"]);
					}
					// C32 needs C31, whether it was just recomputed or kept as stored.
					dr["C32"] = Utility.NegativeToZero((decimal)dr["C26"] - (decimal)dr["C31"]);
					
					// ⑳
					if ((decimal)dr["C33"] != 0)
					{
						// A nonzero C33 carries C20 and C25 forward; otherwise both are 0, so C37
						// equals C36.
						dr["C34"] = (decimal)dr["C20"];
						dr["C35"] = (decimal)dr["C25"];
					}
					else
					{
						dr["C34"] = 0;
						dr["C35"] = 0;
					}

					// 償却準備金調整額　（35 + 36）
					dr["C37"] = (decimal)dr["C35"] + (decimal)dr["C36"];
					dr["C38"] = Utility.NegativeToZero((decimal)dr["C34"] - (decimal)dr["C37"]);
					// Example: C33 = 900 and C38 = 250 give 650 before NegativeToZero.
					dr["C39"] = Utility.NegativeToZero((decimal)dr["C33"] - (decimal)dr["C38"]);

					dr.EndEdit();
				}
				
			}
            catch (Exception e) { throw e; }
        }

        /// <summary>計算処理</summary>
        public CalculateH13030()
        {
            
        }
    }
}
