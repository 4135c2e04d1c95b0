/*
 * Recomputes the dependent entries of form K01000 held in a DataManager, whose string-keyed
 * entries carry numeric (C, I), text (S, SS) and attribute (A) slots that are read and overwritten
 * in place. Calculate branches on T_1_1_2: any value but 3 derives a declaration code, a date five
 * or six months after the period start, month counts for the period, the next period's dates,
 * era-based 0/1 flags and field attributes; 3 sets the code to 27 and runs a shorter subset. Steps
 * read entries written by earlier steps, such as the era numbers parsed from T_1_1_60 and
 * T_1_1_61, which CalculateK01000_T_2_1_7 also reads, so statement order matters.
 */
namespace Hand.Fendevio.Hojin37
{
	using System;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// Holds no fields, so all state lives in the DataManager passed to Calculate.
	/// CalculateK01000_T_2_1_7 is public and static, reads T_1_1_2 and the stored start era, year
	/// and month, and both of its branches apply the same test: 1 for era 5 with year above 7, or
	/// year 7 with month 4 or later, else 0, so 5/7/4 gives 1 and 5/7/3 gives 0. The same cut-off
	/// is applied inline to the end date for T_2_1_8, and shifted cut-offs (year 1 month 10, year
	/// 8, year 9, year 5, each from month 4 unless stated) set T_2_1_9, T_2_1_15, T_2_1_16 and
	/// T_4_1_7 from the start date.
	/// </summary>
	public class CalculateK01000: ICalculate
	{
		/// <summary>
		/// Names the form served; the form-specific keys read by Calculate begin with this same
		/// text followed by an underscore.
		/// </summary>
		public string FormName { get { return "K01000"; } }

		//SubType=function

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// T_1_1_2 chooses the path. In the path for values other than 3, T_1_1_19 later
			// selects which group gets OutCell: 0 selects 48, 20, 21 and 41, 1 selects 42 and 43,
			// 2 selects 22; every unselected group becomes Readonly and is set to 0. The next
			// period's dates follow the end date: an end day equal to its month length makes
			// T_2_1_2/T_2_1_3 the next month and day 1, with month 12 wrapping to 1; otherwise the
			// same month and end day + 1. T_2_1_6 repeats the end day, or a month length when the
			// end fell on a month's last day.
			try{
				//SubType=decimal,SubValue=K01000_T_1_1_2<>3
				if(D["K01000_T_1_1_2"].C != 3)
				{
					// Derives the declaration code by adding 1 to T_1_1_2, so 1 becomes 2, the
					// value every later == 2 test in this path looks for, and 0 becomes 1. Code 2
					// fills the six-month date fields and fixes both T_3_1_1 and T_3_1_2 at 6; any
					// other code zeroes those date fields and copies the month counts T_1_1_11 and
					// T_1_1_12 into T_3_1_1 and T_3_1_2. The path for 3 stores 27 instead.
					D["X_SHINKOKUKBNkubunCD"].I =  D["K01000_T_1_1_2"].I + 1;
					//SubType=decimal,SubValue=342=2
					if(D["X_SHINKOKUKBNkubunCD"].I == 2){
						// Only a T_1_1_63 currently marked Readonly is switched to 盤外; any other
						// attribute is left as it is. T_1_1_63 later receives the era text used
						// for the computed date.
						if(D["K01000_T_1_1_63"].A == FieldAttribute.Readonly)
							D["K01000_T_1_1_63"].A = FieldAttribute.盤外;
						// Same rule for T_1_1_8, which receives the year of the computed date.
						if(D["K01000_T_1_1_8"].A == FieldAttribute.Readonly)
							D["K01000_T_1_1_8"].A = FieldAttribute.盤外;
						// Same rule for T_1_1_9, the month of that date.
						if(D["K01000_T_1_1_9"].A == FieldAttribute.Readonly)
							D["K01000_T_1_1_9"].A = FieldAttribute.盤外;
						// Same rule for T_1_1_10, the day of that date.
						if(D["K01000_T_1_1_10"].A == FieldAttribute.Readonly)
							D["K01000_T_1_1_10"].A = FieldAttribute.盤外;
					}
					else {
						// For any code other than 2 the four date fields become Readonly whatever
						// they held before; their values are cleared further down, T_1_1_63 to an
						// empty string and the other three to 0.
						D["K01000_T_1_1_63"].A = FieldAttribute.Readonly;
						// Under code 2, by contrast, T_1_1_8 becomes 1 when the start era and the
						// computed era differ.
						D["K01000_T_1_1_8"].A = FieldAttribute.Readonly;
						// T_1_1_9 also gets 0 under code 2 when the start month is 0.
						D["K01000_T_1_1_9"].A = FieldAttribute.Readonly;
						// T_1_1_10 also gets 0 under code 2 when the start day is 0.
						D["K01000_T_1_1_10"].A = FieldAttribute.Readonly;
					}
					//SubType=文字列：型,SubValue=X_JIGYONENDOFROMyy<区分「負数ゼロ：対象W型」:対象W,H型
					D["X_JIGYONENDOFROMyy"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOFROMyy"].C));
					//SubType=文字列：型,SubValue=X_JIGYONENDOFROMmm<区分「負数ゼロ：対象W型」:対象W,H型
					D["X_JIGYONENDOFROMmm"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOFROMmm"].C));
					//SubType=文字列：型,SubValue=X_JIGYONENDOFROMdd<区分「負数ゼロ：対象W型」:対象W,H型
					D["X_JIGYONENDOFROMdd"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOFROMdd"].C));
					//SubType=文字列：型,SubValue=X_JIGYONENDOTOyy<区分「負数ゼロ：対象W型」:対象W,H型
					D["X_JIGYONENDOTOyy"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOTOyy"].C));
					//SubType=文字列：型,SubValue=X_JIGYONENDOTOmm<区分「負数ゼロ：対象W型」:対象W,H型
					D["X_JIGYONENDOTOmm"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOTOmm"].C));
					//SubType=文字列：型,SubValue=X_JIGYONENDOTOdd<区分「負数ゼロ：対象W型」:対象W,H型
					D["X_JIGYONENDOTOdd"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOTOdd"].C));
					//SubType=wengo,SubValue=X_JIGYONENDOFROMera:K01000_T_1_1_60
					D["X_JIGYONENDOFROMera"].C = Utility.GengoNo(D["K01000_T_1_1_60"].S);
					//SubType=wengo,SubValue=X_JIGYONENDOTOera:K01000_T_1_1_61
					D["X_JIGYONENDOTOera"].C = Utility.GengoNo(D["K01000_T_1_1_61"].S);
					//SubType=massign,SubValue=X_TEISYUTSUDAYera<X_TEISYUTSUDAYyy<>0.then, 5.else, 0
					D["X_TEISYUTSUDAYera"].C = D["X_TEISYUTSUDAYyy"].I != 0 ? 5 : 0;
					//SubType=assign,SubField=K01000_T_1_1_62
					D["K01000_T_1_1_62"].S = "";
					//SubType=assign,SubValue=K01000_T_1_1_4
					D["K01000_T_1_1_4"].C = 0;
					//SubType=assign,SubValue=K01000_T_1_1_5
					D["K01000_T_1_1_5"].C = 0;
					//SubType=assign,SubValue=K01000_T_1_1_6
					D["K01000_T_1_1_6"].C = 0;
					//SubType=decimal,SubValue=342=2
					if(D["X_SHINKOKUKBNkubunCD"].I == 2){
						//SubType=assign,SubValue=K01000_T_1_1_62<K01000_T_1_1_60
						D["K01000_T_1_1_62"].S = D["K01000_T_1_1_60"].S;
						//SubType=assign,SubValue=K01000_T_1_1_4<X_JIGYONENDOFROMyy
						D["K01000_T_1_1_4"].C = D["X_JIGYONENDOFROMyy"].C;
						//SubType=assign,SubValue=K01000_T_1_1_5<X_JIGYONENDOFROMmm
						D["K01000_T_1_1_5"].C = D["X_JIGYONENDOFROMmm"].C;
						//SubType=assign,SubValue=K01000_T_1_1_6<X_JIGYONENDOFROMdd
						D["K01000_T_1_1_6"].C = D["X_JIGYONENDOFROMdd"].C;
					}
					//SubType=assign,SubValue=K01000_T_1_1_3
					D["K01000_T_1_1_3"].C = Utility.GengoNo(D["K01000_T_1_1_62"].S);
					//SubType=decimal,SubValue=342=2 and K01000_T_1_1_62<>""
					if(D["X_SHINKOKUKBNkubunCD"].I == 2 && D["K01000_T_1_1_62"].S != ""){
						//SubType=decimal,SubValue=X_JIGYONENDOFROMera = 5.or, X_JIGYONENDOFROMera = 4 and X_JIGYONENDOFROMyy >= 31.or, X_JIGYONENDOFROMera = 4 and X_JIGYONENDOFROMyy = 30 and X_JIGYONENDOFROMmm >= 12.or, X_JIGYONENDOFROMera = 4 and X_JIGYONENDOFROMyy = 30 and X_JIGYONENDOFROMmm = 11 and X_JIGYONENDOFROMdd >= 2
						if(D["X_JIGYONENDOFROMera"].C ==5 || D["X_JIGYONENDOFROMera"].C ==4 && D["X_JIGYONENDOFROMyy"].C >=31 || D["X_JIGYONENDOFROMera"].C ==4 && D["X_JIGYONENDOFROMyy"].C ==30 && D["X_JIGYONENDOFROMmm"].C >=12 || D["X_JIGYONENDOFROMera"].C ==4 && D["X_JIGYONENDOFROMyy"].C ==30 && D["X_JIGYONENDOFROMmm"].C == 11 && D["X_JIGYONENDOFROMdd"].C >=2){
							//SubType=wengo,SubValue=K01000_T_1_1_63:5
							D["K01000_T_1_1_63"].S = Utility.GengoShortString(5);
						}
						else {
							//SubType=wengo,SubValue=K01000_T_1_1_63:4
							D["K01000_T_1_1_63"].S = Utility.GengoShortString(4);
						}

					}
					else {
						// Reached when the code is not 2 or T_1_1_62 is empty. T_1_1_62 was
						// cleared above and only code 2 copies T_1_1_60 into it, so under code 2
						// an empty value means T_1_1_60 was empty. T_1_1_7 is then parsed from
						// this empty text, and the comparison with T_1_1_3 that picks T_1_1_8 uses
						// whatever number GengoNo gives for it.
						D["K01000_T_1_1_63"].S = "";
					}
					//SubType=assign,SubValue=K01000_T_1_1_7
					D["K01000_T_1_1_7"].C = Utility.GengoNo(D["K01000_T_1_1_63"].S);
					//SubType=assign,SubValue=X_WorkDecimal
					decimal X_WorkDecimal = default(decimal);
					//SubType=decimal,SubValue=342=2
					if(D["X_SHINKOKUKBNkubunCD"].I == 2){
						//SubType=decimal,SubValue=K01000_T_1_1_3 = K01000_T_1_1_7
						if(D["K01000_T_1_1_3"].C == D["K01000_T_1_1_7"].C){
							//SubType=decimal,SubValue=X_WorkDecimal<X_JIGYONENDOFROMdd = 1.then, 5.else, 6
							X_WorkDecimal = D["X_JIGYONENDOFROMdd"].C == 1 ? 5 : 6;
							//SubType=decimal,SubValue=K01000_T_1_1_8<Condition, X_JIGYONENDOFROMmm + X_WorkDecimal > 12.then, X_JIGYONENDOFROMyy + 1.else, X_JIGYONENDOFROMyy
							D["K01000_T_1_1_8"].C = D["X_JIGYONENDOFROMmm"].C + X_WorkDecimal > 12 ? D["X_JIGYONENDOFROMyy"].C + 1 : D["X_JIGYONENDOFROMyy"].C;
						}
						else {
							//SubType=assign,SubValue=K01000_T_1_1_8
							D["K01000_T_1_1_8"].C = 1;
						}
					}
					else {
						//SubType=assign,SubValue=K01000_T_1_1_8
						D["K01000_T_1_1_8"].C = 0;
					}
					//SubType=decimal,SubValue=342=2 and X_JIGYONENDOFROMmm<>0
					if(D["X_SHINKOKUKBNkubunCD"].I == 2 && D["X_JIGYONENDOFROMmm"].C != 0){
						//SubType=decimal,SubValue=X_WorkDecimal<X_JIGYONENDOFROMdd = 1.then, 5.else, 6
						X_WorkDecimal = D["X_JIGYONENDOFROMdd"].C == 1 ? 5 : 6;
						//SubType=decimal,SubValue=K01000_T_1_1_9<Condition, X_JIGYONENDOFROMmm + X_WorkDecimal > 12.then, X_JIGYONENDOFROMmm + X_WorkDecimal - 12.else, X_JIGYONENDOFROMmm + X_WorkDecimal
						D["K01000_T_1_1_9"].C = D["X_JIGYONENDOFROMmm"].C + X_WorkDecimal > 12 ? D["X_JIGYONENDOFROMmm"].C + X_WorkDecimal - 12 : D["X_JIGYONENDOFROMmm"].C + X_WorkDecimal;
					}
					else {
						//SubType=assign,SubValue=K01000_T_1_1_9
						D["K01000_T_1_1_9"].C = 0;
					}
					//SubType=decimal,SubValue=X_WorkDecimal2
					decimal X_WorkDecimal2 = default(decimal);
					//SubType=decimal,SubValue=342=2 and X_JIGYONENDOFROMdd<>0
					if(D["X_SHINKOKUKBNkubunCD"].I == 2 && D["X_JIGYONENDOFROMdd"].C != 0){
						//SubType=decimal,SubValue=X_WorkDecimal2<DaysInMonth(K01000_T_1_1_7,K01000_T_1_1_8,K01000_T_1_1_9)
						X_WorkDecimal2 = HojinUtility.DaysInMonth(D["K01000_T_1_1_7"].I, D["K01000_T_1_1_8"].I, D["K01000_T_1_1_9"].I);
						//SubType=assign,SubValue=K01000_T_1_1_10
						if(D["X_JIGYONENDOFROMdd"].C == 1){
							// A start on day 1 makes the computed date the last day of its month.
							// X_WorkDecimal is 5, so a start in month 8 gives 8 + 5 = 13, which
							// wraps to month 1, with T_1_1_8 set to the start year + 1 when the
							// eras match; the day is the month length DaysInMonth returns for era
							// T_1_1_7, that year and that month.
							D["K01000_T_1_1_10"].C = X_WorkDecimal2;
						}
						else {
							// Any other start day uses X_WorkDecimal 6 and takes the day before
							// the start day, capped at the target month's length. Start day 15 in
							// month 3 gives month 9, day 14; start day 31 in month 8 gives 8 + 6 =
							// 14, so month 2 of the following year when the eras match, and day 30
							// is cut to the length DaysInMonth returns for that month.
							D["K01000_T_1_1_10"].C = D["X_JIGYONENDOFROMdd"].C-1 > X_WorkDecimal2 ? X_WorkDecimal2 : D["X_JIGYONENDOFROMdd"].C-1;
						}
					}
					else {
						// A zero start day, or a code other than 2, leaves T_1_1_10 at 0.
						// X_WorkDecimal2 stays 0 here and is overwritten just below by the month
						// gap, so no month length carries forward.
						D["K01000_T_1_1_10"].C = 0;
					}
					//SubType=assign,SubValue=X_WorkDecimal3<Condition, X_JIGYONENDOFROMera = X_JIGYONENDOTOera.then, X_JIGYONENDOTOyy.else, X_JIGYONENDOTOyy + 30
					decimal X_WorkDecimal3 = D["X_JIGYONENDOTOyy"].C;
					// X_WorkDecimal2 next becomes the whole-month gap between start and end, the
					// base for T_1_1_11 and T_1_1_12. T_1_1_11 adds 1 when the end day is at least
					// the start day and is floored at 0; T_1_1_12 adds 1 when the start is day 1
					// and the end is its month's last day, subtracts 1 when neither holds and the
					// start day exceeds the end day + 1, then turns 0 into 1 and negatives into 0.
					// Both are 0 when the end day is 0.
					if(D["X_JIGYONENDOFROMera"].C != D["X_JIGYONENDOTOera"].C){
						// Start and end in different eras: the end year is raised by 30 before
						// subtracting. With start era 4 year 30 month 4 day 1 and end era 5 year 1
						// month 3 day 31, the gap is (31 − 30) × 12 + (3 − 4) = 11; T_1_1_11
						// becomes 12 because 31 ≥ 1, and T_1_1_12 becomes 12 if DaysInMonth
						// reports 31 days for that end month.
						X_WorkDecimal3 += 30;
					}
					//SubType=assign,SubValue=X_WorkDecimal2<(X_WorkDecimal3 - X_JIGYONENDOFROMyy) * 12 + (X_JIGYONENDOTOmm - X_JIGYONENDOFROMmm)
					X_WorkDecimal2 = (X_WorkDecimal3 - D["X_JIGYONENDOFROMyy"].C) * 12 + (D["X_JIGYONENDOTOmm"].C - D["X_JIGYONENDOFROMmm"].C);
					//SubType=decimal,SubValue=X_JIGYONENDOTOdd<>0
					if(D["X_JIGYONENDOTOdd"].C != 0){
						//SubType=assign,SubValue=K01000_T_1_1_11<X_WorkDecimal2
						D["K01000_T_1_1_11"].C = X_WorkDecimal2;
						//SubType=decimal,SubValue=X_JIGYONENDOTOdd >= X_JIGYONENDOFROMdd
						if(D["X_JIGYONENDOTOdd"].C >= D["X_JIGYONENDOFROMdd"].C){
							//SubType=assign,SubValue=K01000_T_1_1_11<K01000_T_1_1_11 + 1
							D["K01000_T_1_1_11"].C = D["K01000_T_1_1_11"].C + 1;
						}
						//SubType=decimal,SubValue=K01000_T_1_1_11 < 0
						if(D["K01000_T_1_1_11"].C < 0){
							//SubType=assign,SubValue=K01000_T_1_1_11<0
							D["K01000_T_1_1_11"].C = 0;
						}

					}
					else {
						//SubType=assign,SubValue=K01000_T_1_1_11
						D["K01000_T_1_1_11"].C = 0;
					}
					//SubType=decimal,SubValue=年度終了日の入力があるとき
					if(D["X_JIGYONENDOTOdd"].C != 0){
						//SubType=assign,SubValue=K01000_T_1_1_12
						D["K01000_T_1_1_12"].C = X_WorkDecimal2;
						//SubType=decimal,SubValue=X_JIGYONENDOFROMdd = 1 and X_JIGYONENDOTOdd = (X_JIGYONENDOTOera,X_JIGYONENDOTOyy,X_JIGYONENDOTOmm.)
						if(D["X_JIGYONENDOFROMdd"].C == 1 && D["X_JIGYONENDOTOdd"].C == HojinUtility.DaysInMonth(D["X_JIGYONENDOTOera"].I, D["X_JIGYONENDOTOyy"].I, D["X_JIGYONENDOTOmm"].I)){
							//SubType=assign,SubValue=K01000_T_1_1_12<K01000_T_1_1_12 + 1
							D["K01000_T_1_1_12"].C = D["K01000_T_1_1_12"].C + 1;
						}
						else if(D["X_JIGYONENDOFROMdd"].C != 1 && D["X_JIGYONENDOTOdd"].C != HojinUtility.DaysInMonth(D["X_JIGYONENDOTOera"].I, D["X_JIGYONENDOTOyy"].I, D["X_JIGYONENDOTOmm"].I) && D["X_JIGYONENDOFROMdd"].C > D["X_JIGYONENDOTOdd"].C + 1){
							//SubType=assign,SubValue=K01000_T_1_1_12<K01000_T_1_1_12 - 1
							D["K01000_T_1_1_12"].C = D["K01000_T_1_1_12"].C - 1;
						}

						//SubType=decimal,SubValue=K01000_T_1_1_12 = 0
						if(D["K01000_T_1_1_12"].C == 0){
							//SubType=assign,SubValue=K01000_T_1_1_12<1
							D["K01000_T_1_1_12"].C = 1;
						}
						//SubType=decimal,SubValue=K01000_T_1_1_12 < 0
						else if(D["K01000_T_1_1_12"].C < 0){
							//SubType=assign,SubValue=K01000_T_1_1_12<0
							D["K01000_T_1_1_12"].C = 0;
						}

					}
					else {
						//SubType=assign,SubValue=K01000_T_1_1_12
						D["K01000_T_1_1_12"].C = 0;
					}

					//SubType=decimal,SubValue=K01000_T_1_1_19
					if(D["K01000_T_1_1_19"].C == 0){
						//SubType=roPureText
						D["K01000_T_1_1_48"].A = FieldAttribute.OutCell;
						//SubType=roPureText
						D["K01000_T_1_1_20"].A = FieldAttribute.OutCell;
						//SubType=roPureText
						D["K01000_T_1_1_21"].A = FieldAttribute.OutCell;
						//SubType=roPureText
						D["K01000_T_1_1_41"].A = FieldAttribute.OutCell;
					}
					else {
						//SubType=roPureText
						D["K01000_T_1_1_48"].A = FieldAttribute.Readonly;
						//SubType=roPureText
						D["K01000_T_1_1_20"].A = FieldAttribute.Readonly;
						//SubType=roPureText
						D["K01000_T_1_1_21"].A = FieldAttribute.Readonly;
						//SubType=roPureText
						D["K01000_T_1_1_41"].A = FieldAttribute.Readonly;
						//SubType=assign,SubValue=K01000_T_1_1_48
						D["K01000_T_1_1_48"].C = 0;
						//SubType=assign,SubValue=K01000_T_1_1_20
						D["K01000_T_1_1_20"].C = 0;
						//SubType=assign,SubValue=K01000_T_1_1_21
						D["K01000_T_1_1_21"].C = 0;
						//SubType=assign,SubValue=K01000_T_1_1_41
						D["K01000_T_1_1_41"].C = 0;
					}
					//SubType=decimal,SubValue=K01000_T_1_1_19
					if(D["K01000_T_1_1_19"].C == 1){
						//SubType=roPureText
						D["K01000_T_1_1_42"].A = FieldAttribute.OutCell;
						//SubType=roPureText
						D["K01000_T_1_1_43"].A = FieldAttribute.OutCell;
					}
					else {
						//SubType=roPureText
						D["K01000_T_1_1_42"].A = FieldAttribute.Readonly;
						//SubType=roPureText
						D["K01000_T_1_1_43"].A = FieldAttribute.Readonly;
						//SubType=assign,SubValue=K01000_T_1_1_42
						D["K01000_T_1_1_42"].C = 0;
						//SubType=assign,SubValue=K01000_T_1_1_43
						D["K01000_T_1_1_43"].C = 0;
					}
					//SubType=decimal,SubValue=K01000_T_1_1_19
					if(D["K01000_T_1_1_19"].C == 2){
						//SubType=roPureText
						D["K01000_T_1_1_22"].A = FieldAttribute.OutCell;
					}
					else {
						//SubType=roPureText
						D["K01000_T_1_1_22"].A = FieldAttribute.Readonly;
						//SubType=assign,SubValue=K01000_T_1_1_22
						D["K01000_T_1_1_22"].C = 0;
					}
					//SubType=decimal,SubValue=X_JIGYONENDOTOera = 4.and, X_JIGYONENDOTOyy = 31.and, X_JIGYONENDOTOmm <= 3.or, X_JIGYONENDOTOera = 4.and, X_JIGYONENDOTOyy = 31.and, X_JIGYONENDOTOmm = 4.and, X_JIGYONENDOTOdd <= 29
					if(D["X_JIGYONENDOTOera"].C == 4 && D["X_JIGYONENDOTOyy"].C == 31 && D["X_JIGYONENDOTOmm"].C <= 3 || D["X_JIGYONENDOTOera"].C == 4 && D["X_JIGYONENDOTOyy"].C == 31 && D["X_JIGYONENDOTOmm"].C == 4 && D["X_JIGYONENDOTOdd"].C <= 29){
						//SubType=wengo,SubValue=K01000_T_2_1_60:4
						D["K01000_T_2_1_60"].S = Utility.GengoShortString(4);
					}
					else {
						//SubType=wengo,SubValue=K01000_T_2_1_60:5
						D["K01000_T_2_1_60"].S = Utility.GengoShortString(5);
					}
					//SubType=decimal,SubValue=X_JIGYONENDOTOera = 4.and, X_JIGYONENDOTOyy = 31.and, X_JIGYONENDOTOmm = 4.and, X_JIGYONENDOTOdd = 30
					if(D["X_JIGYONENDOTOera"].C == 4 && D["X_JIGYONENDOTOyy"].C == 31 && D["X_JIGYONENDOTOmm"].C == 4 && D["X_JIGYONENDOTOdd"].C == 30){
						//SubType=assign,SubValue=K01000_T_2_1_1<X_JIGYONENDOTOyy - 30
						D["K01000_T_2_1_1"].C = D["X_JIGYONENDOTOyy"].C - 30;
					}
					//SubType=elsedecimal,SubValue=X_JIGYONENDOTOmm = 12 and X_JIGYONENDOTOdd = 31
					else if(D["X_JIGYONENDOTOmm"].C == 12 && D["X_JIGYONENDOTOdd"].C == 31){
						//SubType=assign,SubValue=K01000_T_2_1_1<X_JIGYONENDOTOyy + 1
						D["K01000_T_2_1_1"].C = D["X_JIGYONENDOTOyy"].C + 1;
					}
					else {
						//SubType=assign,SubValue=K01000_T_2_1_1<X_JIGYONENDOTOyy
						D["K01000_T_2_1_1"].C = D["X_JIGYONENDOTOyy"].C;
					}
					//SubType=decimal,SubValue=X_JIGYONENDOTOdd=(X_JIGYONENDOTOera,X_JIGYONENDOTOyy,X_JIGYONENDOTOmm.)
					if(D["X_JIGYONENDOTOdd"].C == HojinUtility.DaysInMonth(D["X_JIGYONENDOTOera"].I, D["X_JIGYONENDOTOyy"].I, D["X_JIGYONENDOTOmm"].I)){
						//SubType=assign,SubValue=K01000_T_2_1_2<X_JIGYONENDOTOmm + 1
						D["K01000_T_2_1_2"].C = D["X_JIGYONENDOTOmm"].C + 1;
						//SubType=decimal,SubValue=K01000_T_2_1_2 > 12
						if(D["K01000_T_2_1_2"].C > 12){
							//SubType=assign,SubValue=K01000_T_2_1_2<1
							D["K01000_T_2_1_2"].C = 1;
						}
						//SubType=assign,SubValue=K01000_T_2_1_3<1
						D["K01000_T_2_1_3"].C = 1;
					}
					else {
						//SubType=assign,SubValue=K01000_T_2_1_2<X_JIGYONENDOTOmm
						D["K01000_T_2_1_2"].C = D["X_JIGYONENDOTOmm"].C;
						//SubType=assign,SubValue=K01000_T_2_1_3<X_JIGYONENDOTOdd + 1
						D["K01000_T_2_1_3"].C = D["X_JIGYONENDOTOdd"].C + 1;
					}
					//SubType=wengo,SubValue=K01000_T_2_1_61:5
					D["K01000_T_2_1_61"].S = Utility.GengoShortString(5);
					//SubType=decimal,SubValue=X_JIGYONENDOTOera = 4.and, X_JIGYONENDOTOyy = 31.and, X_JIGYONENDOTOmm <= 3.or, X_JIGYONENDOTOera = 4.and, X_JIGYONENDOTOyy = 31.and, X_JIGYONENDOTOmm = 4.and, X_JIGYONENDOTOdd <= 30
					if(D["X_JIGYONENDOTOera"].C == 4 && D["X_JIGYONENDOTOyy"].C == 31 && D["X_JIGYONENDOTOmm"].C <= 3 || D["X_JIGYONENDOTOera"].C == 4 && D["X_JIGYONENDOTOyy"].C == 31 && D["X_JIGYONENDOTOmm"].C == 4 && D["X_JIGYONENDOTOdd"].C <= 30){
						//SubType=assign,SubValue=K01000_T_2_1_4<X_JIGYONENDOTOyy - 29
						D["K01000_T_2_1_4"].C = D["X_JIGYONENDOTOyy"].C - 29;
					}
					else {
						//SubType=assign,SubValue=K01000_T_2_1_4<X_JIGYONENDOTOyy + 1
						D["K01000_T_2_1_4"].C = D["X_JIGYONENDOTOyy"].C + 1;
					}
					//SubType=assign,SubValue=K01000_T_2_1_5<X_JIGYONENDOTOmm
					D["K01000_T_2_1_5"].C = D["X_JIGYONENDOTOmm"].C;
					//SubType=decimal,SubValue=X_JIGYONENDOTOdd=(X_JIGYONENDOTOera,X_JIGYONENDOTOyy,X_JIGYONENDOTOmm.)
					if(D["X_JIGYONENDOTOdd"].C == HojinUtility.DaysInMonth(D["X_JIGYONENDOTOera"].I, D["X_JIGYONENDOTOyy"].I, D["X_JIGYONENDOTOmm"].I)){
						//SubType=assign,SubValue=K01000_T_2_1_6<DaysInMonth(K01000_T_2_1_61,K01000_T_2_1_4,K01000_T_2_1_5)
						D["K01000_T_2_1_6"].C = HojinUtility.DaysInMonth(Utility.GengoNo(D["K01000_T_2_1_61"].S), D["K01000_T_2_1_4"].I, D["K01000_T_2_1_5"].I);
					}
					else {
						//SubType=assign,SubValue=K01000_T_2_1_6<X_JIGYONENDOTOdd
						D["K01000_T_2_1_6"].C = D["X_JIGYONENDOTOdd"].C;
					}
					//SubType=assign,SubValue=K01000_T_2_1_7<CalculateK01000_T_2_1_7
					D["K01000_T_2_1_7"].C = CalculateK01000_T_2_1_7(D);
					//SubType=decimal,SubValue=X_JIGYONENDOTOera = 5.and, X_JIGYONENDOTOyy > 7.or, X_JIGYONENDOTOera = 5.and, X_JIGYONENDOTOyy = 7.and, X_JIGYONENDOTOmm >= 4
					if(D["X_JIGYONENDOTOera"].C == 5 && D["X_JIGYONENDOTOyy"].C > 7 || D["X_JIGYONENDOTOera"].C == 5 && D["X_JIGYONENDOTOyy"].C == 7 && D["X_JIGYONENDOTOmm"].C >= 4){
						//SubType=assign,SubValue=K01000_T_2_1_8<1
						D["K01000_T_2_1_8"].C = 1;
					}
					else {
						//SubType=assign,SubValue=K01000_T_2_1_8
						D["K01000_T_2_1_8"].C = 0;
					}
					//SubType=decimal,SubValue=X_JIGYONENDOFROMera = 5.and, X_JIGYONENDOFROMyy > 1.or, X_JIGYONENDOFROMera = 5.and, X_JIGYONENDOFROMyy = 1.and, X_JIGYONENDOFROMmm >= 10
					if(D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C > 1 || D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C == 1 && D["X_JIGYONENDOFROMmm"].C >= 10){
						//SubType=assign,SubValue=K01000_T_2_1_9<1
						D["K01000_T_2_1_9"].C = 1;
					}
					else {
						//SubType=assign,SubValue=K01000_T_2_1_9
						D["K01000_T_2_1_9"].C = 0;
					}
					//SubType=decimal,SubValue=X_JIGYONENDOFROMera = 5.and, X_JIGYONENDOFROMyy > 8.or, X_JIGYONENDOFROMera = 5.and, X_JIGYONENDOFROMyy = 8.and, X_JIGYONENDOFROMmm >= 4
					if(D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C > 8 || D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C == 8 && D["X_JIGYONENDOFROMmm"].C >= 4){
						//SubType=assign,SubValue=K01000_T_2_1_15<1
						D["K01000_T_2_1_15"].C = 1;
					}
					else {
						//SubType=assign,SubValue=K01000_T_2_1_15
						D["K01000_T_2_1_15"].C = 0;
					}
					//SubType=decimal,SubValue=X_JIGYONENDOFROMera = 5.and, X_JIGYONENDOFROMyy > 9.or, X_JIGYONENDOFROMera = 5.and, X_JIGYONENDOFROMyy = 9.and, X_JIGYONENDOFROMmm >= 4
					if(D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C > 9 || D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C == 9 && D["X_JIGYONENDOFROMmm"].C >= 4){
						//SubType=assign,SubValue=K01000_T_2_1_16<1
						D["K01000_T_2_1_16"].C = 1;
					}
					else {
						//SubType=assign,SubValue=K01000_T_2_1_16
						D["K01000_T_2_1_16"].C = 0;
					}
					//SubType=decimal,SubValue=X_JIGYONENDOFROMera = 5.and, X_JIGYONENDOFROMyy > 5.or, X_JIGYONENDOFROMera = 5.and, X_JIGYONENDOFROMyy = 5.and, X_JIGYONENDOFROMmm >= 4
					if(D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C > 5 || D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C == 5 && D["X_JIGYONENDOFROMmm"].C >= 4){
						//SubType=assign,SubValue=K01000_T_4_1_7<1
						D["K01000_T_4_1_7"].C = 1;
					}
					else {
						//SubType=assign,SubValue=K01000_T_4_1_7
						D["K01000_T_4_1_7"].C = 0;
					}
					//SubType=decimal,SubValue=342=2
					if(D["X_SHINKOKUKBNkubunCD"].I == 2){
						//SubType=assign,SubValue=K01000_T_3_1_1<6
						D["K01000_T_3_1_1"].C = 6;
					}
					else {
						//SubType=assign,SubValue=K01000_T_3_1_1<K01000_T_1_1_11
						D["K01000_T_3_1_1"].C = D["K01000_T_1_1_11"].C;
					}
					//SubType=decimal,SubValue=342=2
					if(D["X_SHINKOKUKBNkubunCD"].I == 2){
						//SubType=assign,SubValue=K01000_T_3_1_2<6
						D["K01000_T_3_1_2"].C = 6;
					}
					else {
						//SubType=assign,SubValue=K01000_T_3_1_2<K01000_T_1_1_12
						D["K01000_T_3_1_2"].C = D["K01000_T_1_1_12"].C;
					}
					//SubType=assign,SubValue=X_HOJINKUBUN<K01000_T_1_1_19
					D["X_HOJINKUBUN"].C = D["K01000_T_1_1_19"].C;
				}
				//SubType=elsedecimal,SubValue=K01000_T_1_1_2
				else {
					//SubType=assign,SubValue=X_SHINKOKUKBNkubunCD<27
					D["X_SHINKOKUKBNkubunCD"].I = 27;
					//SubType=文字列：型,SubValue=X_JIGYONENDOFROMyy<区分「負数ゼロ：対象W型」:対象W,H型
					D["X_JIGYONENDOFROMyy"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOFROMyy"].C));
					//SubType=文字列：型,SubValue=X_JIGYONENDOFROMmm<区分「負数ゼロ：対象W型」:対象W,H型
					D["X_JIGYONENDOFROMmm"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOFROMmm"].C));
					//SubType=文字列：型,SubValue=X_JIGYONENDOFROMdd<区分「負数ゼロ：対象W型」:対象W,H型
					D["X_JIGYONENDOFROMdd"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOFROMdd"].C));
					//SubType=文字列：型,SubValue=X_JIGYONENDOTOyy<区分「負数ゼロ：対象W型」:対象W,H型
					D["X_JIGYONENDOTOyy"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOTOyy"].C));
					//SubType=文字列：型,SubValue=X_JIGYONENDOTOmm<区分「負数ゼロ：対象W型」:対象W,H型
					D["X_JIGYONENDOTOmm"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOTOmm"].C));
					//SubType=文字列：型,SubValue=X_JIGYONENDOTOdd<区分「負数ゼロ：対象W型」:対象W,H型
					D["X_JIGYONENDOTOdd"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOTOdd"].C));
					//SubType=decimal,SubValue=K01000_T_1_1_52<K01000_T_1_1_25 + K01000_T_1_1_50 - K01000_T_1_1_51
					D["K01000_T_1_1_52"].C = D["K01000_T_1_1_25"].C + D["K01000_T_1_1_50"].C - D["K01000_T_1_1_51"].C;
					//SubType=decimal,SubValue=K01000_T_1_1_53<Max(K01000_T_1_1_49,K01000_T_1_1_52)
					D["K01000_T_1_1_53"].C = Math.Max(D["K01000_T_1_1_49"].C, D["K01000_T_1_1_52"].C);
					//SubType=wengo,SubValue=X_JIGYONENDOFROMera:K01000_T_1_1_60
					D["X_JIGYONENDOFROMera"].C = Utility.GengoNo(D["K01000_T_1_1_60"].S);
					//SubType=wengo,SubValue=X_JIGYONENDOTOera:K01000_T_1_1_61
					D["X_JIGYONENDOTOera"].C = Utility.GengoNo(D["K01000_T_1_1_61"].S);
					//SubType=massign,SubValue=X_TEISYUTSUDAYera<X_TEISYUTSUDAYyy<>0.then, 5.else, 0
					D["X_TEISYUTSUDAYera"].C = D["X_TEISYUTSUDAYyy"].I != 0 ? 5 : 0;
					//SubType=assign,SubField=K01000_T_1_1_62
					D["K01000_T_1_1_62"].S = D["K01000_T_1_1_60"].S;
					//SubType=assign,SubValue=K01000_T_1_1_4
					D["K01000_T_1_1_4"].C = D["X_JIGYONENDOFROMyy"].C;
					//SubType=assign,SubValue=K01000_T_1_1_5
					D["K01000_T_1_1_5"].C = D["X_JIGYONENDOFROMmm"].C;
					//SubType=assign,SubValue=K01000_T_1_1_6
					D["K01000_T_1_1_6"].C = D["X_JIGYONENDOFROMdd"].C;
					//SubType=assign,SubValue=K01000_T_1_1_3
					D["K01000_T_1_1_3"].C = Utility.GengoNo(D["K01000_T_1_1_62"].S);
					//SubType=decimal,SubValue=K01000_T_1_1_62<>""
					if(D["K01000_T_1_1_62"].S != ""){
						//SubType=decimal,SubValue=X_JIGYONENDOFROMera = 5.or, X_JIGYONENDOFROMera = 4 and X_JIGYONENDOFROMyy >= 31.or, X_JIGYONENDOFROMera = 4 and X_JIGYONENDOFROMyy = 30 and X_JIGYONENDOFROMmm >= 12.or, X_JIGYONENDOFROMera = 4 and X_JIGYONENDOFROMyy = 30 and X_JIGYONENDOFROMmm = 11 and X_JIGYONENDOFROMdd >= 2
						if(D["X_JIGYONENDOFROMera"].C ==5 || D["X_JIGYONENDOFROMera"].C ==4 && D["X_JIGYONENDOFROMyy"].C >=31 || D["X_JIGYONENDOFROMera"].C ==4 && D["X_JIGYONENDOFROMyy"].C ==30 && D["X_JIGYONENDOFROMmm"].C >=12 || D["X_JIGYONENDOFROMera"].C ==4 && D["X_JIGYONENDOFROMyy"].C ==30 && D["X_JIGYONENDOFROMmm"].C == 11 && D["X_JIGYONENDOFROMdd"].C >=2){
							//SubType=wengo,SubValue=K01000_T_1_1_63:5
							D["K01000_T_1_1_63"].S = Utility.GengoShortString(5);
						}
						else {
							//SubType=wengo,SubValue=K01000_T_1_1_63:4
							D["K01000_T_1_1_63"].S = Utility.GengoShortString(4);
						}

					}
					else {
						// Reached only when T_1_1_60 is empty, since this path copies it into
						// T_1_1_62 unconditionally. Unlike the other path, this one computes
						// T_1_1_8 to T_1_1_10 with no code test, and it earlier sets T_1_1_52 to
						// 25 + 50 − 51 and T_1_1_53 to the larger of 49 and 52: with 100, 20 and
						// 30, and 49 at 120, 52 is 90 and 53 is 120.
						D["K01000_T_1_1_63"].S = "";
					}
					//SubType=assign,SubValue=K01000_T_1_1_7
					D["K01000_T_1_1_7"].C = Utility.GengoNo(D["K01000_T_1_1_63"].S);
					//SubType=assign,SubValue=X_WorkDecimal
					decimal X_WorkDecimal = default(decimal);
					//SubType=decimal,SubValue=K01000_T_1_1_3 = K01000_T_1_1_7
					if(D["K01000_T_1_1_3"].C == D["K01000_T_1_1_7"].C){
						//SubType=decimal,SubValue=X_WorkDecimal<X_JIGYONENDOFROMdd = 1.then, 5.else, 6
						X_WorkDecimal = D["X_JIGYONENDOFROMdd"].C == 1 ? 5 : 6;
						//SubType=decimal,SubValue=K01000_T_1_1_8<Condition, X_JIGYONENDOFROMmm + X_WorkDecimal > 12.then, X_JIGYONENDOFROMyy + 1.else, X_JIGYONENDOFROMyy
						D["K01000_T_1_1_8"].C = D["X_JIGYONENDOFROMmm"].C + X_WorkDecimal > 12 ? D["X_JIGYONENDOFROMyy"].C + 1 : D["X_JIGYONENDOFROMyy"].C;
					}
					else {
						//SubType=assign,SubValue=K01000_T_1_1_8
						D["K01000_T_1_1_8"].C = 1;
					}
					//SubType=decimal,SubValue=X_WorkDecimal<X_JIGYONENDOFROMdd = 1.then, 5.else, 6
					X_WorkDecimal = D["X_JIGYONENDOFROMdd"].C == 1 ? 5 : 6;
					//SubType=decimal,SubValue=K01000_T_1_1_9<Condition, X_JIGYONENDOFROMmm + X_WorkDecimal > 12.then, X_JIGYONENDOFROMmm + X_WorkDecimal - 12.else, X_JIGYONENDOFROMmm + X_WorkDecimal
					D["K01000_T_1_1_9"].C = D["X_JIGYONENDOFROMmm"].C + X_WorkDecimal > 12 ? D["X_JIGYONENDOFROMmm"].C + X_WorkDecimal - 12 : D["X_JIGYONENDOFROMmm"].C + X_WorkDecimal;
					//SubType=decimal,SubValue=X_WorkDecimal2
					decimal X_WorkDecimal2 = default(decimal);
					//SubType=decimal,SubValue=X_WorkDecimal2<DaysInMonth(K01000_T_1_1_7,K01000_T_1_1_8,K01000_T_1_1_9)
					X_WorkDecimal2 = HojinUtility.DaysInMonth(D["K01000_T_1_1_7"].I, D["K01000_T_1_1_8"].I, D["K01000_T_1_1_9"].I);
					//SubType=decimal,SubValue=X_JIGYONENDOFROMdd = 1
					if(D["X_JIGYONENDOFROMdd"].C == 1){
						//SubType=assign,SubValue=K01000_T_1_1_10<X_WorkDecimal2
						D["K01000_T_1_1_10"].C = X_WorkDecimal2;
					}
					else {
						//SubType=assign,SubValue=K01000_T_1_1_10<Condition, X_JIGYONENDOFROMdd - 1 > X_WorkDecimal2.then, X_WorkDecimal2.else, X_JIGYONENDOFROMdd - 1
						D["K01000_T_1_1_10"].C = D["X_JIGYONENDOFROMdd"].C - 1 > X_WorkDecimal2 ? X_WorkDecimal2 : D["X_JIGYONENDOFROMdd"].C - 1;
					}
					//SubType=wengo,SubValue=K01000_T_1_1_26:K01000_T_1_1_65
					D["K01000_T_1_1_26"].C = Utility.GengoNo(D["K01000_T_1_1_65"].S);
					//SubType=wengo,SubValue=K01000_T_1_1_30:K01000_T_1_1_66
					D["K01000_T_1_1_30"].C = Utility.GengoNo(D["K01000_T_1_1_66"].S);
					//SubType=assign,SubValue=K01000_T_2_1_7<CalculateK01000_T_2_1_7
					D["K01000_T_2_1_7"].C = CalculateK01000_T_2_1_7(D);
					//SubType=decimal,SubValue=X_JIGYONENDOTOera = 5.and, X_JIGYONENDOTOyy > 7.or, X_JIGYONENDOTOera = 5.and, X_JIGYONENDOTOyy = 7.and, X_JIGYONENDOTOmm >= 4
					if(D["X_JIGYONENDOTOera"].C == 5 && D["X_JIGYONENDOTOyy"].C > 7 || D["X_JIGYONENDOTOera"].C == 5 && D["X_JIGYONENDOTOyy"].C == 7 && D["X_JIGYONENDOTOmm"].C >= 4){
						//SubType=assign,SubValue=K01000_T_2_1_8<1
						D["K01000_T_2_1_8"].C = 1;
					}
					else {
						//SubType=assign,SubValue=K01000_T_2_1_8
						D["K01000_T_2_1_8"].C = 0;
					}
				}

			}
			catch(Exception ex) {throw ex;}
		}
		//SubType=function
		public static int CalculateK01000_T_2_1_7(DataManager D)
		{
			//SubType=decimal,SubValue=K01000_T_1_1_2<>3
			if(D["K01000_T_1_1_2"].C != 3){
				//SubType=decimal,SubValue=X_JIGYONENDOFROMera = 5.and, X_JIGYONENDOFROMyy > 7.or, X_JIGYONENDOFROMera = 5.and, X_JIGYONENDOFROMyy = 7.and, X_JIGYONENDOFROMmm >= 4
				if(D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C > 7 || D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C == 7 && D["X_JIGYONENDOFROMmm"].C >= 4){
					//SubType=return,SubValue=1
					return 1;
				}
				else {
					//SubType=return,SubValue=0
					return 0;
				}

			}
			//SubType=elsedecimal,SubValue=K01000_T_1_1_2
			else {
				//SubType=decimal,SubValue=X_JIGYONENDOFROMera = 5.and, X_JIGYONENDOFROMyy > 7.or, X_JIGYONENDOFROMera = 5.and, X_JIGYONENDOFROMyy = 7.and, X_JIGYONENDOFROMmm >= 4
				if(D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C > 7 || D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C == 7 && D["X_JIGYONENDOFROMmm"].C >= 4){
					//SubType=return,SubValue=1
					return 1;
				}
				else {
					//SubType=return,SubValue=0
					return 0;
				}

			}

	 	}


	}
}
