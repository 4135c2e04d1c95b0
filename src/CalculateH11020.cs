/*
 * Computes the H11020 result from two guarded ratios and a factor chosen by date band, floored at
 * zero at the end. The date is built from K01000_T_1_1_60 and the X_JIGYONENDOFROM year, month and
 * day fields. The later the date, the smaller the factor.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37{
	public class CalculateH11020 : ICalculate
	{
		public String FormName { get {return "H11020";} }

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try {
				// A zero denominator gives 0 for either ratio instead of throwing.
				D[ "H11020_T_1_1_3" ].C = D[ "H11020_T_1_1_1" ].C != 0M ? D[ "H11020_T_1_1_2" ].C / D[ "H11020_T_1_1_1" ].C : 0M;
				D[ "H11020_T_1_1_6" ].C = Utility.NegativeToZero(D[ "H11020_T_1_1_4" ].C - D[ "H11020_T_1_1_5" ].C);
				D[ "H11020_T_1_1_7" ].C = D[ "H11020_T_1_1_4" ].C != 0M ? D[ "H11020_T_1_1_6" ].C / D[ "H11020_T_1_1_4" ].C : 0M;
				DateTime toDate = HojinUtility.ConvertToDateTime(D[ "K01000_T_1_1_60" ].S,D[ "X_JIGYONENDOFROMyy" ].I,D[ "X_JIGYONENDOFROMmm" ].I,D[ "X_JIGYONENDOFROMdd" ].I);
				Int32 Tmp24 ;
				// Each band runs from April 1 to March 31 of consecutive era years. A date on or
				// after the start of era year 42 gets 0, and each earlier band gets one more, from
				// 1 up to 6. Any date before the start of era year 36 gets 10.
				if (toDate.CompareTo(HojinUtility.ConvertToDateTime("平成",42,4,1))>=0){
					Tmp24 = 0;
				} else if (toDate.CompareTo(HojinUtility.ConvertToDateTime("平成",41,4,1))>=0 && toDate.CompareTo(HojinUtility.ConvertToDateTime("平成",42,3,31))<=0){
					Tmp24 = 1;
				} else if (toDate.CompareTo(HojinUtility.ConvertToDateTime("平成",40,4,1))>=0 && toDate.CompareTo(HojinUtility.ConvertToDateTime("平成",41,3,31))<=0){
					Tmp24 = 2;
				} else if (toDate.CompareTo(HojinUtility.ConvertToDateTime("平成",39,4,1))>=0 && toDate.CompareTo(HojinUtility.ConvertToDateTime("平成",40,3,31))<=0){
					Tmp24 = 3;
				} else if (toDate.CompareTo(HojinUtility.ConvertToDateTime("平成",38,4,1))>=0 && toDate.CompareTo(HojinUtility.ConvertToDateTime("平成",39,3,31))<=0){
					Tmp24 = 4;
				} else if (toDate.CompareTo(HojinUtility.ConvertToDateTime("平成",37,4,1))>=0 && toDate.CompareTo(HojinUtility.ConvertToDateTime("平成",38,3,31))<=0){
					Tmp24 = 5;
				} else if (toDate.CompareTo(HojinUtility.ConvertToDateTime("平成",36,4,1))>=0 && toDate.CompareTo(HojinUtility.ConvertToDateTime("平成",37,3,31))<=0){
					Tmp24 = 6;
				} else {
					Tmp24 = 10;
				}
				D[ "H11020_T_1_2_7" ].I = Tmp24;
				// The factor is divided by 10, so 10 applies the full amount and 5 applies half.
				// For example, 1000 × 1 × 1 × 5 / 10 = 500.
				D[ "H11020_T_1_2_3" ].C = Utility.RoundDown(D[ "H11020_T_1_2_2" ].C * D[ "H11020_T_1_1_3" ].C * D[ "H11020_T_1_1_7" ].C * D[ "H11020_T_1_2_7" ].I / 10,0);
				D[ "H11020_T_1_2_5" ].C = Utility.RoundDown(D[ "H11020_T_1_2_4" ].C * D[ "H11020_T_1_1_3" ].C * D[ "H11020_T_1_1_7" ].C * D[ "H11020_T_1_2_7" ].I / 10,0);
				// The result is 1_2_1 less the larger of the two products, floored at zero.
				D[ "H11020_T_1_2_6" ].C = Utility.NegativeToZero(D[ "H11020_T_1_2_1" ].C - Math.Max(D[ "H11020_T_1_2_3" ].C,D[ "H11020_T_1_2_5" ].C));
			} catch (Exception Ex) {
				throw Ex;
			}
		}
	}

}
