/*
 * Recomputes every row of table H130201 for the H13020 form. C3 and C8 go through Utility.GengoNo
 * into C2 and C7, then a chain of deduction amounts is derived. The two proportional splits share
 * one denominator, and C28 and C44 take a three-way branch on whether C26 or C40 is nonzero.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>繰越欠損金等の損金算入に関する明細書</summary>
    public class CalculateH13020 : Hand.Fendevio.Lambda.ICalculate
    {
        public string FormName
        {
            get { return "H13020"; }
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="D">DataManager</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
				foreach (System.Data.DataRow dr in D.T.Tables["H130201"].Rows)
				{
					dr.BeginEdit();

					// 和暦
					dr["C2"] = Utility.GengoNo(dr["C3"].ToString());
					dr["C7"] = Utility.GengoNo(dr["C8"].ToString());
					
					// 控除前所得金額
					dr["C17"] = Utility.NegativeToZero((decimal)dr["C15"] - (decimal)dr["C16"]);

					// 分母
					decimal bunbo = ((decimal)dr["C15"] + (decimal)dr["C19"]);

					// 欠損金依存分に係る控除前所得金額（10円未満切捨て）
					if (Utility.DataFieldInputCheck(dr, "C18"))
					{
						// C15 + C19 splits the same base. Example: C17 = 1000, C14 = 200, C15 =
						// 600 and C19 = 400 give 800 × 600 / 1000 = 480 before RoundDown.
						dr["C18"] = (bunbo == 0) ? 0 : Utility.RoundDown((Utility.NegativeToZero(((decimal)dr["C17"] - (decimal)dr["C14"]) * (decimal)dr["C15"] / bunbo)), 0);
					}

					// 期限切れ欠損金依存分に係る控除前所得金額
					dr["C21"] = Utility.NegativeToZero((decimal)dr["C19"] - (decimal)dr["C20"]);
					// 期限切れ欠損金依存分に係る控除前所得金額（10円未満切捨て）
					if (Utility.DataFieldInputCheck(dr, "C22"))
					{
						// Takes the C19 share of the same denominator; a zero denominator gives 0
						// both here and for C18.
						dr["C22"] = (bunbo == 0) ? 0 : Utility.RoundDown((Utility.NegativeToZero(((decimal)dr["C21"] - (decimal)dr["C14"]) * (decimal)dr["C19"] / bunbo)), 0);
					}
					
					// 限度額　MIN(欠損金依存分に係る控除前所得金額、9欄）
					if (Utility.DataFieldInputCheck(dr, "C38"))
					{ 
						// Example: C17 = 1000, C24 = 300 and C37 = 500 give the smaller of 700 and
						// 500, which is 500.
						dr["C38"] = Utility.NegativeToZero(Math.Min
						 ((decimal)dr["C17"] - (decimal)dr["C24"],
						  (decimal)dr["C37"]));
					}

					// 特定欠損事業年度の欠損金控除額が占める割合（11÷17）（1%未満切捨て）
					dr["C39"] = ((decimal)dr["C17"] == 0) ? 0 : Utility.RoundDown((decimal)dr["C38"] / (decimal)dr["C17"], -3);

					// 12欄のうち期限切れ欠損金依存分に係る分
					if (Utility.DataFieldInputCheck(dr, "C25"))
					{
						// Must follow C38 and come before C41 and the C28 branch, which both read
						// C25.
						dr["C25"] = (decimal)dr["C17"] == 0 ? 0 : Utility.RoundDown(
						 ((decimal)dr["C18"] * (decimal)dr["C38"]) / (decimal)dr["C17"], 0);
					}

					// 期限切れ欠損金依存分13欄の適用を受ける金額
					if (Utility.DataFieldInputCheck(dr, "C41"))
					{
						dr["C41"] = ((decimal)dr["C37"] == 0) ? 0 : Utility.RoundDown(((decimal)dr["C25"] * (decimal)dr["C40"]) / (decimal)dr["C37"], 0);
					}

					// 期限切れ欠損金依存分に係る繰越欠損金の損金算入額
					if (Utility.DataFieldInputCheck(dr, "C27"))
					{
						// Copied from C22 before the C28 branch reads it as the subtrahend.
						dr["C27"] = (decimal)dr["C22"];
					}

					// 期限切れ欠損金依存分に係る繰越欠損金の損金算入額　21欄と26欄の少ない方　または、形式ベースで20欄と24欄の少ない方
					decimal hoge = ((decimal)dr["C26"] != 0) ? (decimal)dr["C26"] - (decimal)dr["C27"] : ((decimal)dr["C40"] != 0) ? (decimal)dr["C23"] - (decimal)dr["C41"] : (decimal)dr["C23"] - (decimal)dr["C25"];
					// Branch order: a nonzero C26 uses C26 − C27; otherwise a nonzero C40 uses C23
					// − C41; otherwise C23 − C25 is used. Example: C26 = 0, C40 = 0, C23 = 500 and
					// C25 = 300 give 200.
					dr["C28"] = Utility.NegativeToZero(hoge);

					// 適用額明細→欠損事業年度　控除限度額
					if (Utility.DataFieldInputCheck(dr, "C42"))
					{
						dr["C42"] = ((decimal)dr["C17"] == 0 || (decimal)dr["C37"] == 0) ? 0 : Utility.RoundDown((decimal)dr["C18"] * (decimal)dr["C38"] / (decimal)dr["C17"] / (decimal)dr["C37"], -3);
					}

					// 適用額明細→期限切れ控除限度額
					if (Utility.DataFieldInputCheck(dr, "C43"))
					{
						// Only a nonzero C40 produces a value; otherwise the result is 0, as it
						// also is when C17 or C37 is zero.
						dr["C43"] = ((decimal)dr["C40"] != 0) ? ((decimal)dr["C17"] == 0 || (decimal)dr["C37"] == 0) ? 0 : Utility.RoundDown(Utility.NegativeToZero((decimal)dr["C37"] - (decimal)dr["C40"]) * (decimal)dr["C18"] * (decimal)dr["C38"] / (decimal)dr["C17"] / (decimal)dr["C37"], 0) : 0;
					}

					// 適用額明細→損金算入額
					if (Utility.DataFieldInputCheck(dr, "C44"))
					{
						// Chooses by the same C26 and C40 test as C28. The middle branch is the
						// smaller of C23 and C41 plus C43, so C41 and C43 must be set first.
						dr["C44"] = ((decimal)dr["C26"] != 0) ? Math.Min((decimal)dr["C26"], (decimal)dr["C27"]) : ((decimal)dr["C40"] != 0) ? (((decimal)dr["C23"] < (decimal)dr["C41"]) ? (decimal)dr["C23"] + (decimal)dr["C43"] : (decimal)dr["C41"] + (decimal)dr["C43"]) : (((decimal)dr["C23"] < (decimal)dr["C25"]) ? (decimal)dr["C23"] : (decimal)dr["C25"]);
					}

					// 適用額明細→損金算入限度超過額の計算
					dr["C30"] = ((decimal)dr["C29"] != 0) ? Utility.NegativeToZero((decimal)dr["C17"] - (decimal)dr["C24"] - (decimal)dr["C37"]) : 0;
					
					// 適用額明細→適用を受ける金額
					dr["C31"] = ((decimal)dr["C17"] == 0) ? 0 : Utility.RoundDown(((decimal)dr["C18"] * (decimal)dr["C45"]) / (decimal)dr["C17"], 0);
					
					// 適用額明細→翌期に繰り越される金額
					dr["C32"] = Utility.NegativeToZero((decimal)dr["C29"] - (decimal)dr["C31"]);
					
					// 控除対象調整額
					dr["C36"] = (decimal)dr["C33"] - (decimal)dr["C34"] - (decimal)dr["C35"];
					
					dr.EndEdit();
				}
			}
            catch (Exception e) { throw e; }
        }

        /// <summary>計算処理</summary>
        public CalculateH13020()
        {
            
        }
    }
}
