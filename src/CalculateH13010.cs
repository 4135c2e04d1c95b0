/*
 * Recomputes every row of table H130101 for the H13010 form. After converting C5 into C4 with
 * Utility.GengoNo, it runs three parallel column groups (C10–C29, C301–C313 and C601–C614). Each
 * group builds a ratio, a proportional share, a chosen base, a NegativeToZero difference and a
 * final sum, most of them overwritten only when DataFieldInputCheck allows.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>正味の減価償却額と償却限度額との計算に関する明細書</summary>
    public class CalculateH13010 : Hand.Fendevio.Lambda.ICalculate
    {
        public string FormName
        {
            get { return "H13010"; }
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="D">DataManager</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
				foreach (System.Data.DataRow dr in D.T.Tables["H130101"].Rows)
				{
					dr.BeginEdit();

					// 和暦
					dr["C4"] = Utility.GengoNo(dr["C5"].ToString());
					// 月割
					dr["C27"] = ((decimal)dr["C14"] == 0) ? 0 : Utility.RoundDown(((decimal)dr["C13"] / (decimal)dr["C14"]), -3);
					// 適正割賦額
					if (Utility.DataFieldInputCheck(dr, "C15"))
					{
						// C14 = 0 gives 0, and C13 equal to C14 copies C12 without dividing.
						// Example: C12 = 1,200,000, C13 = 6 and C14 = 12 give 600,000 before
						// RoundDown.
						dr["C15"] = ((decimal)dr["C14"] == 0) ? 0 : (((decimal)dr["C13"] == (decimal)dr["C14"]) ? (decimal)dr["C12"] : Utility.RoundDown(((decimal)dr["C13"] * (decimal)dr["C12"]) / (decimal)dr["C14"], 0));
					}
					// (8)
					if (Utility.DataFieldInputCheck(dr, "C16"))
					{
						// Precedence: a nonzero C10 gives C10 − 1; otherwise a nonzero C13 takes
						// C15 from above; otherwise C12 is used.
						dr["C16"] = ((decimal)dr["C10"] != 0) ? ((decimal)dr["C10"] - 1) : (((decimal)dr["C13"] != 0) ? (decimal)dr["C15"] : (decimal)dr["C12"]);
					}
					// (9)
					dr["C17"] = Utility.NegativeToZero((decimal)dr["C11"] - (decimal)dr["C16"]);
					// 適正割賦額のうち期中取得のもの
					if (Utility.DataFieldInputCheck(dr, "C28"))
					{
						// Computes the share for the part of C14 not covered by C13. Example: C12
						// = 1,200,000, C13 = 4 and C14 = 12 give 8 × 1,200,000 / 12 = 800,000
						// before RoundDown.
						dr["C28"] = ((decimal)dr["C14"] == 0) ? 0 : Utility.RoundDown(Utility.NegativeToZero((decimal)dr["C14"] - (decimal)dr["C13"]) * (decimal)dr["C12"] / (decimal)dr["C14"], 0);
					}
					// (13)
					if (Utility.DataFieldInputCheck(dr, "C29"))
					{
						// Equals the smaller of C11 and C16 plus C28, so C16 and C28 must be set
						// first. Example: C11 = 500, C16 = 800 and C28 = 100 give 600.
						dr["C29"] = ((decimal)dr["C11"] < (decimal)dr["C16"]) ? (decimal)dr["C11"] + (decimal)dr["C28"] : (decimal)dr["C16"] + (decimal)dr["C28"];
					}
					// 調整前償却限度額
					dr["C20"] = Utility.NegativeToZero((decimal)dr["C18"] - (decimal)dr["C19"]);
					// (21)
					dr["C26"] = (decimal)dr["C21"] - (decimal)dr["C22"] - (decimal)dr["C23"] - (decimal)dr["C24"] - (decimal)dr["C25"];

					// 残存割合
					if (Utility.DataFieldInputCheck(dr, "C308"))
					{
						dr["C308"] = Math.Min((decimal)dr["C301"], (decimal)dr["C305"]);
					}

					// 月割
					dr["C310"] = ((decimal)dr["C309"] == 0 || (decimal)dr["C305"] == 0) ? 0 : Math.Min(Utility.RoundDown(((decimal)dr["C301"] / (decimal)dr["C305"]), -3), 1);
					// 適正割賦額
					if (Utility.DataFieldInputCheck(dr, "C311"))
					{
						// C310, computed just above and held at most 1 by Math.Min, equal to 1
						// takes the whole C309; C305 = 0 gives 0.
						dr["C311"] = ((decimal)dr["C310"] == 1) ? (decimal)dr["C309"] : (((decimal)dr["C305"] == 0) ? 0 : Utility.RoundDown(((decimal)dr["C309"] * (decimal)dr["C301"]) / (decimal)dr["C305"], 0));
					}
					// (8)
					if (Utility.DataFieldInputCheck(dr, "C306"))
					{ 
						// Uses the same precedence as C16, but when C309 is zero the fallback is
						// C308.
						dr["C306"] = ((decimal)dr["C302"] != 0) ? ((decimal)dr["C302"] - 1) :(((decimal)dr["C309"] != 0) ? (decimal)dr["C311"] : (decimal)dr["C308"]);
					}
					// (9)
					dr["C307"] = Utility.NegativeToZero((decimal)dr["C304"] - (decimal)dr["C306"]);
					// 適正割賦額のうち期中置換のもの
					if (Utility.DataFieldInputCheck(dr, "C312"))
					{
						if ((decimal)dr["C309"] != 0)
						{
							// The C310 == 1 branch skips the ratio and keeps the NegativeToZero
							// difference whole. Otherwise, for example, C305 = 12, C309 = 8 and
							// C301 = 6 give 4 × 6 / 12 = 2 before RoundDown.
							dr["C312"] = ((decimal)dr["C310"] == 1) ? Utility.NegativeToZero((decimal)dr["C305"] - (decimal)dr["C309"]) * 1 : ((decimal)dr["C305"] == 0) ? 0 : Utility.RoundDown(Utility.NegativeToZero((decimal)dr["C305"] - (decimal)dr["C309"]) * (decimal)dr["C301"] / (decimal)dr["C305"], 0);
						}
						else
						{
							dr["C312"] = 0;
						}
					}
					// (13)
					if (Utility.DataFieldInputCheck(dr, "C313"))
					{
						dr["C313"] = ((decimal)dr["C304"] < (decimal)dr["C306"]) ? (decimal)dr["C304"] + (decimal)dr["C312"] : (decimal)dr["C306"] + (decimal)dr["C312"];
					}


					// 残存割合
					if (Utility.DataFieldInputCheck(dr, "C609"))
					{
						dr["C609"] = Math.Min((decimal)dr["C601"], (decimal)dr["C606"]);
					}

					// 月割
					dr["C611"] = ((decimal)dr["C610"] == 0 || (decimal)dr["C606"] == 0) ? 0 : Math.Min(Utility.RoundDown(((decimal)dr["C601"] / (decimal)dr["C606"]), -3), 1);
					// 適正割賦額
					if (Utility.DataFieldInputCheck(dr, "C612"))
					{
						dr["C612"] = ((decimal)dr["C611"] == 1) ? (decimal)dr["C610"] : (((decimal)dr["C606"] == 0) ? 0 : Utility.RoundDown(((decimal)dr["C610"] * (decimal)dr["C601"]) / (decimal)dr["C606"], 0));
					}
					// (8)
					if (Utility.DataFieldInputCheck(dr, "C607"))
					{
						// Unlike C16 and C306, there is no minus-one branch: a nonzero C610 takes
						// C612, otherwise C609 is used.
						dr["C607"] = ((decimal)dr["C610"] != 0) ? (decimal)dr["C612"] : (decimal)dr["C609"];
					}
					// (9)
					dr["C608"] = Utility.NegativeToZero((decimal)dr["C605"] - (decimal)dr["C607"]);
					// 適正割賦額のうち期中置換のもの
					if (Utility.DataFieldInputCheck(dr, "C613"))
					{
						if ((decimal)dr["C610"] != 0)
						{
							// Mirrors C312, with C606, C610, C611 and C601 in place of C305, C309,
							// C310 and C301.
							dr["C613"] = ((decimal)dr["C611"] == 1) ? Utility.NegativeToZero((decimal)dr["C606"] - (decimal)dr["C610"]) * 1 : ((decimal)dr["C606"] == 0) ? 0 : Utility.RoundDown(Utility.NegativeToZero((decimal)dr["C606"] - (decimal)dr["C610"]) * (decimal)dr["C601"] / (decimal)dr["C606"], 0);
						}
						else
						{
							dr["C613"] = 0;
						}
					}
					// (13)
					if (Utility.DataFieldInputCheck(dr, "C614"))
					{
						// Equals the smaller of C605 and C607 plus C613, so C607 and C613 must be
						// settled first.
						dr["C614"] = ((decimal)dr["C605"] < (decimal)dr["C607"]) ? (decimal)dr["C605"] + (decimal)dr["C613"] : (decimal)dr["C607"] + (decimal)dr["C613"];
					}
					dr.EndEdit();
				}
			}
            catch (Exception e) { throw e; }
        }

        /// <summary>計算処理</summary>
        public CalculateH13010()
        {
            
        }
    }
}
