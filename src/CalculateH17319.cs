/*
 * Recalculates every row of the H173191 table in place between BeginEdit and EndEdit, in a fixed
 * order where each derived column is read back by later steps. The law-type text in C311 becomes a
 * code in C310, the C22/C21 ratio yields C23 and C24, and the C300 block reduces to C329. C329 is
 * then copied into C101 and C201 for two parallel blocks that each pick a base and apportion C16.
 * Three amount-and-limit pairs are summed into C293, which is compared with C294 to fill C295 or
 * C297, and C299 carries the result.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    class CalculateH17319 : ICalculate
    {
        #region ICalculate メンバ
        public String FormName
        {
            get { return "H17319"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
				foreach (DataRow R in D.T.Tables["H173191"].Rows)
				{
					R.BeginEdit();
					for (int i = 0; i <= 1; i++)
						R[String.Format("C{0}", 4 + 5 * i)] = Utility.GengoNo(R[String.Format("C{0}", 5 + 5 * i)].ToString());	//年度自動設定
					// The two exact law texts give 1 and 2, and any other text gives 0.
					int theApplicable; switch (R["C311"].ToString()) { case "本邦法令": theApplicable = 1; break; case "外国法令": theApplicable = 2; break; default: theApplicable = 0; break; }
					R["C310"] = theApplicable;
					R["C21"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(R["C18"]) + HojinUtility.ConvDeci(R["C19"]) + HojinUtility.ConvDeci(R["C20"]));
					if (Utility.DataFieldInputCheck(R, "C23"))
					{
						decimal C21 = HojinUtility.ConvDeci(R["C21"]);
						// C23 is C22 as a percentage of C21, and C24 is C16 scaled by C22/C21;
						// both are 0 when C21 is 0. For example, C22 30 over C21 120 gives 25
						// before rounding.
						R["C23"] = HojinUtility.ConvertHoweverIfZeroBlank((C21 == 0) ? 0 : Utility.RoundDown(HojinUtility.ConvDeci(R["C22"]) / C21 * 100.0m, -3));
					}
					if (Utility.DataFieldInputCheck(R, "C24"))
					{
						decimal C21 = HojinUtility.ConvDeci(R["C21"]);
						R["C24"] = HojinUtility.ConvertHoweverIfZeroBlank((C21 == 0) ? 0 : Utility.RoundDown(HojinUtility.ConvDeci(R["C16"]) * HojinUtility.ConvDeci(R["C22"]) / C21, -2));
					}
					if (Utility.DataFieldInputCheck(R, "C318"))
						R["C318"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(R["C314"]) + HojinUtility.ConvDeci(R["C315"]) + HojinUtility.ConvDeci(R["C316"]) + HojinUtility.ConvDeci(R["C317"]));
					if (Utility.DataFieldInputCheck(R, "C324"))
						R["C324"] = HojinUtility.ConvertHoweverIfZeroBlank(
							HojinUtility.ConvDeci(R["C319"]) + HojinUtility.ConvDeci(R["C320"]) + HojinUtility.ConvDeci(R["C321"]) + HojinUtility.ConvDeci(R["C322"]) + HojinUtility.ConvDeci(R["C323"])
						);
					// C325, and then C329, depend on C318 and C324, which keep any existing value
					// when their checks return false.
					R["C325"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(R["C313"]) + HojinUtility.ConvDeci(R["C318"]) - HojinUtility.ConvDeci(R["C324"]));
					R["C329"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(
						HojinUtility.ConvDeci(R["C325"]) - HojinUtility.ConvDeci(R["C326"]) - HojinUtility.ConvDeci(R["C327"]) + HojinUtility.ConvDeci(R["C328"])
					));
					// C101 takes C329 only when C105 plus C106 is non-zero; otherwise it is
					// cleared to an empty string.
					if (Utility.DataFieldInputCheck(R, "C101"))
						R["C101"] = (HojinUtility.ConvDeci(R["C105"]) + HojinUtility.ConvDeci(R["C106"]) != 0) ? R["C329"] : "";
					R["C104"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(R["C101"]) + HojinUtility.ConvDeci(R["C102"]) + HojinUtility.ConvDeci(R["C103"]));
					decimal C106 = HojinUtility.ConvDeci(R["C106"]);
					decimal C105 = HojinUtility.ConvDeci(R["C105"]);
					decimal C104 = HojinUtility.ConvDeci(R["C104"]);
					// C107 and C108 exclude each other. When C106 is within C104 the ratio is over
					// C104, otherwise it is over C105. For example, C104 200 and C106 50 give C107
					// 25 and C108 0, and C109 then scales C16 by 50/200.
					if (Utility.DataFieldInputCheck(R, "C107"))
						R["C107"] = HojinUtility.ConvertHoweverIfZeroBlank((C106 <= C104 && C104 != 0) ? Utility.RoundDown(C106 / C104 * 100.0m, -3) : 0);
					if (Utility.DataFieldInputCheck(R, "C108"))
						R["C108"] = HojinUtility.ConvertHoweverIfZeroBlank((C106 > C104 && C105 != 0) ? Utility.RoundDown(C106 / C105 * 100.0m, -3) : 0);
					if (Utility.DataFieldInputCheck(R, "C109"))
					{
						decimal c109 = C106 <= C104 ? C104 : C105;
						R["C109"] = HojinUtility.ConvertHoweverIfZeroBlank((c109 == 0) ? 0 : Utility.RoundDown(HojinUtility.ConvDeci(R["C16"]) * C106 / c109, -2));
					}
					// Repeats the 100-series steps for the 200 series, with C205, C206 and C204 in
					// the same roles.
					if (Utility.DataFieldInputCheck(R, "C201"))
						R["C201"] = (HojinUtility.ConvDeci(R["C205"]) + HojinUtility.ConvDeci(R["C206"]) != 0) ? R["C329"] : "";
					R["C204"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(R["C201"]) + HojinUtility.ConvDeci(R["C202"]) + HojinUtility.ConvDeci(R["C203"]));
					decimal C206 = HojinUtility.ConvDeci(R["C206"]);
					decimal C205 = HojinUtility.ConvDeci(R["C205"]);
					decimal C204 = HojinUtility.ConvDeci(R["C204"]);
					if (Utility.DataFieldInputCheck(R, "C207"))
						R["C207"] = HojinUtility.ConvertHoweverIfZeroBlank((C206 <= C204 && C204 != 0) ? Utility.RoundDown(C206 / C204 * 100.0m, -3) : 0);
					if (Utility.DataFieldInputCheck(R, "C208"))
						R["C208"] = HojinUtility.ConvertHoweverIfZeroBlank((C206 > C204 && C205 != 0) ? Utility.RoundDown(C206 / C205 * 100.0m, -3) : 0);
					if (Utility.DataFieldInputCheck(R, "C209"))
					{
						decimal c209 = C206 <= C204 ? C204 : C205;
						R["C209"] = HojinUtility.ConvertHoweverIfZeroBlank((c209 == 0) ? 0 : Utility.RoundDown(HojinUtility.ConvDeci(R["C16"]) * C206 / c209, -2));
					}
					// Each Math.Min caps an amount by its computed limit: C22 by C24, C106 by
					// C109, and C206 by C209.
					R["C293"] = HojinUtility.ConvertHoweverIfZeroBlank(
						Math.Min(HojinUtility.ConvDeci(R["C22"]), HojinUtility.ConvDeci(R["C24"])) + Math.Min(HojinUtility.ConvDeci(R["C106"]), HojinUtility.ConvDeci(R["C109"]))
						+ Math.Min(HojinUtility.ConvDeci(R["C206"]), HojinUtility.ConvDeci(R["C209"]))
					);
					decimal C293 = HojinUtility.ConvDeci(R["C293"]);
					decimal C294 = HojinUtility.ConvDeci(R["C294"]);
					// C295 holds the excess of C293 over C294 only when C294 is non-zero, and C297
					// holds the shortfall. For example, 500 against 300 gives C295 200 and a blank
					// C297. When C294 is 0 and C293 is not negative, both are cleared.
					if (C294 != 0 && C293 >= C294)
					{
						R["C295"] = HojinUtility.ConvertHoweverIfZeroBlank(C293 - C294);
					}
					else
					{
						R["C295"] = "";
					}
					if (C293 < C294)
					{
						R["C297"] = HojinUtility.ConvertHoweverIfZeroBlank(C294 - C293);
					}
					else
					{
						R["C297"] = "";
					}
					// C299 falls back to C293 whenever ConvDeci reads C295 as zero, which covers
					// the case where C294 is 0.
					R["C299"] = (HojinUtility.ConvDeci(R["C295"]) != 0) ? R["C295"] : R["C293"];
					R.EndEdit();
				}
			}
            catch (Exception e)
            {
				throw e;
			}
		}
        #endregion ICalculate メンバ
    }
}
