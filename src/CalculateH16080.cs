/*
 * Three ICalculate implementations recompute tax-form fields held in a DataManager, which is read
 * and written by string field names. Each Calculate runs as one fixed sequence in which later
 * steps read fields written by earlier ones, so the order of the statements matters.
 * CalculateH16080 and CalculateH16100 work on five fixed rows plus a sixth row. CalculateH16090
 * walks every row of the DataTable "H160901", derives per-row columns, and adds them into summary
 * fields that it zeroes first. All three scale amounts by the shared field K01000_T_3_1_1.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37 {
	#region S_H16080 - CalculateH16080 class
	public class CalculateH16080 : ICalculate {
		public string FormName { get { return "H16080"; } }

		/// <summary>
		/// Steps run column by column across rows 1–5 (10, 11, 13/14, 16, 17), each reading the
		/// column finished just before, so moving a block above its inputs would read stale values.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {
				// 令和以降の年号コードを置き換える
				for(int ii = 0; ii <= 4; ii++) D[ "H16080_T_1_" + (1 + ii) + "_1" ].C = Utility.GengoNo(D[ "H16080_T_1_" + (1 + ii) + "_18" ].S);
				// ii 0..4 addresses rows 1..5, so each row's text fields 18 and 19 are converted
				// by Utility.GengoNo into numeric columns 1 and 5.
				for(int ii = 0; ii <= 4; ii++) D[ "H16080_T_1_" + (1 + ii) + "_5" ].C = Utility.GengoNo(D[ "H16080_T_1_" + (1 + ii) + "_19" ].S);

				// Column 10 takes the shared rate only when column 9 is nonzero, so an empty row
				// keeps column 10 at zero as well as its product in column 11.
				if (D["H16080_T_1_1_9"].C != 0)
					D["H16080_T_1_1_10"].C = D["K01000_T_3_1_1"].C;
				else
					D["H16080_T_1_1_10"].C = 0;
				if (D["H16080_T_1_2_9"].C != 0)
					D["H16080_T_1_2_10"].C = D["K01000_T_3_1_1"].C;
				else
					D["H16080_T_1_2_10"].C = 0;
				if (D["H16080_T_1_3_9"].C != 0)
					D["H16080_T_1_3_10"].C = D["K01000_T_3_1_1"].C;
				else
					D["H16080_T_1_3_10"].C = 0;
				if (D["H16080_T_1_4_9"].C != 0)
					D["H16080_T_1_4_10"].C = D["K01000_T_3_1_1"].C;
				else
					D["H16080_T_1_4_10"].C = 0;
				if (D["H16080_T_1_5_9"].C != 0)
					D["H16080_T_1_5_10"].C = D["K01000_T_3_1_1"].C;
				else
					D["H16080_T_1_5_10"].C = 0;

				// Example: column 9 = 1,000,000 and column 10 = 5 give 5,000,000 / 36 =
				// 138,888.88…, which Utility.RoundDown(…, 0) cuts to 138,888.
				D["H16080_T_1_1_11"].C = Utility.RoundDown(D["H16080_T_1_1_9"].C * D["H16080_T_1_1_10"].C / 36, 0);
				D["H16080_T_1_2_11"].C = Utility.RoundDown(D["H16080_T_1_2_9"].C * D["H16080_T_1_2_10"].C / 36, 0);
				D["H16080_T_1_3_11"].C = Utility.RoundDown(D["H16080_T_1_3_9"].C * D["H16080_T_1_3_10"].C / 36, 0);
				D["H16080_T_1_4_11"].C = Utility.RoundDown(D["H16080_T_1_4_9"].C * D["H16080_T_1_4_10"].C / 36, 0);
				D["H16080_T_1_5_11"].C = Utility.RoundDown(D["H16080_T_1_5_9"].C * D["H16080_T_1_5_10"].C / 36, 0);

				// Column 13 is the excess of 11 over 12 and column 14 is the reverse, both floored
				// at zero, so at most one of them is nonzero. With 11 = 138,888 and 12 = 100,000,
				// column 13 is 38,888 and column 14 is 0.
				D["H16080_T_1_1_13"].C = Utility.NegativeToZero(D["H16080_T_1_1_11"].C - D["H16080_T_1_1_12"].C);
				D["H16080_T_1_2_13"].C = Utility.NegativeToZero(D["H16080_T_1_2_11"].C - D["H16080_T_1_2_12"].C);
				D["H16080_T_1_3_13"].C = Utility.NegativeToZero(D["H16080_T_1_3_11"].C - D["H16080_T_1_3_12"].C);
				D["H16080_T_1_4_13"].C = Utility.NegativeToZero(D["H16080_T_1_4_11"].C - D["H16080_T_1_4_12"].C);
				D["H16080_T_1_5_13"].C = Utility.NegativeToZero(D["H16080_T_1_5_11"].C - D["H16080_T_1_5_12"].C);

				D["H16080_T_1_1_14"].C = Utility.NegativeToZero(D["H16080_T_1_1_12"].C - D["H16080_T_1_1_11"].C);
				D["H16080_T_1_2_14"].C = Utility.NegativeToZero(D["H16080_T_1_2_12"].C - D["H16080_T_1_2_11"].C);
				D["H16080_T_1_3_14"].C = Utility.NegativeToZero(D["H16080_T_1_3_12"].C - D["H16080_T_1_3_11"].C);
				D["H16080_T_1_4_14"].C = Utility.NegativeToZero(D["H16080_T_1_4_12"].C - D["H16080_T_1_4_11"].C);
				D["H16080_T_1_5_14"].C = Utility.NegativeToZero(D["H16080_T_1_5_12"].C - D["H16080_T_1_5_11"].C);

				// Column 16 is the lesser of 13 and 15, and column 17 adds 14 to whatever part of
				// 15 that 16 did not use. With 13 = 38,888 and 15 = 50,000, column 16 is 38,888
				// and column 17 is 0 + 50,000 − 38,888 = 11,112.
				D["H16080_T_1_1_16"].C = Math.Min(D["H16080_T_1_1_13"].C, D["H16080_T_1_1_15"].C);
				D["H16080_T_1_2_16"].C = Math.Min(D["H16080_T_1_2_13"].C, D["H16080_T_1_2_15"].C);
				D["H16080_T_1_3_16"].C = Math.Min(D["H16080_T_1_3_13"].C, D["H16080_T_1_3_15"].C);
				D["H16080_T_1_4_16"].C = Math.Min(D["H16080_T_1_4_13"].C, D["H16080_T_1_4_15"].C);
				D["H16080_T_1_5_16"].C = Math.Min(D["H16080_T_1_5_13"].C, D["H16080_T_1_5_15"].C);

				D["H16080_T_1_1_17"].C = D["H16080_T_1_1_14"].C + D["H16080_T_1_1_15"].C - D["H16080_T_1_1_16"].C;
				D["H16080_T_1_2_17"].C = D["H16080_T_1_2_14"].C + D["H16080_T_1_2_15"].C - D["H16080_T_1_2_16"].C;
				D["H16080_T_1_3_17"].C = D["H16080_T_1_3_14"].C + D["H16080_T_1_3_15"].C - D["H16080_T_1_3_16"].C;
				D["H16080_T_1_4_17"].C = D["H16080_T_1_4_14"].C + D["H16080_T_1_4_15"].C - D["H16080_T_1_4_16"].C;
				D["H16080_T_1_5_17"].C = D["H16080_T_1_5_14"].C + D["H16080_T_1_5_15"].C - D["H16080_T_1_5_16"].C;

				// Row 6 scales by K01000_T_1_1_11 rather than the rate used in rows 1–5, has no
				// columns 15/16, and column 7 simply repeats column 6.
				if (D["H16080_T_1_6_1"].C != 0)
					D["H16080_T_1_6_2"].C = D["K01000_T_1_1_11"].C;
				else
					D["H16080_T_1_6_2"].C = 0;
				D["H16080_T_1_6_3"].C = Utility.RoundDown(D["H16080_T_1_6_1"].C * D["H16080_T_1_6_2"].C / 36, 0);
				D["H16080_T_1_6_5"].C = Utility.NegativeToZero(D["H16080_T_1_6_3"].C - D["H16080_T_1_6_4"].C);
				D["H16080_T_1_6_6"].C = Utility.NegativeToZero(D["H16080_T_1_6_4"].C - D["H16080_T_1_6_3"].C);
				D["H16080_T_1_6_7"].C = D["H16080_T_1_6_6"].C;
			}
			catch(Exception ex_) { throw ex_; }
		}
	}
	#endregion S_H16080 - CalculateH16080 class

	#region H16090 - CalculateH16090 class
	public class CalculateH16090 : ICalculate {
		public string FormName { get { return "H16090"; } }

		/// <summary>
		/// ClearFields must run before the loop because the summary fields are built with +=.
		/// Without it, each further call would add the rows on top of the previous totals.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {
				decimal tmp1_;

				tmp1_ = 0;
				ClearFields(D);

				// 令和以降の年号コードを置き換える
				D["H16090_T_1_1_1"].C = Utility.GengoNo(D["H16090_T_1_1_10"].S);
				D["H16090_T_1_1_5"].C = Utility.GengoNo(D["H16090_T_1_1_11"].S);
				// Every row's C35 calculation multiplies by this copy of K01000_T_3_1_1.
				D["H16090_T_1_1_9"].C = D["K01000_T_3_1_1"].C;
				
				// Each row is changed between BeginEdit and EndEdit. The casts (decimal) and (int)
				// throw if a cell holds DBNull or another type, and the catch block passes that
				// exception on.
				for(int ii = 0; ii < D.T.Tables["H160901"].Rows.Count; ii++) {
					DataRow cD = D.T.Tables["H160901"].Rows[ii];
					cD.BeginEdit();
					cD["C6"] = Utility.GengoNo(cD["C41"].ToString());

					// 計算ロジックここから
					cD["C14"] = (decimal)cD["C12"]
								+ (decimal)cD["C13"]
								- (decimal)cD["C45"];

					// C14 (C12 + C13 − C45) must be set before this line, since C15, C17, C18 and
					// C40 all read it.
					cD["C15"] = Utility.NegativeToZero((decimal)cD["C11"] - (decimal)cD["C14"]);

					// 指定寄附金額
					if((FieldAttribute)cD["A_C17"] == FieldAttribute.HighConfidenceGuessEdit)
					{
						// C17 is only recomputed when its attribute A_C17 is
						// HighConfidenceGuessEdit; otherwise the stored value is kept and used
						// below. Example: C11 = 30, C13 = 50, C45 = 5 gives 30 ≤ 45, so C17 takes
						// C12.
						if((decimal)cD["C11"] 
							<= ((decimal)cD["C13"] - (decimal)cD["C45"]))
						{   
							// [解説(15)に掲げる住民税の算出法に基づいて計算した場合の税額控除額]
							// を限度とする
							cD["C17"] = (decimal)cD["C12"];
						} else
						{
							// 「寄附金の額」-「34欄㉑」
							// ※34欄③が所得割額の場合、計算結果がマイナスとなるため解説に
							// 掲げる算出法に基づき計算を行う。
							//　なお、34欄㉑に記載する金額の経由に関する解説については、「第６
							// の２表の記載方法等」を参照されたい。
							cD["C17"] = Utility.NegativeToZero((decimal)cD["C14"] - (decimal)cD["C11"]);
						}
					}

					// 控除対象所得税額等の額
					if((FieldAttribute)cD["A_C16"] == FieldAttribute.HighConfidenceGuessEdit)
					{
						// C16 follows C17 because it depends on it: any nonzero C17 forces C16 to
						// 0, otherwise C16 is C12 − C11 floored at zero.
						if((decimal)cD["C17"] != 0)
							cD["C16"] = 0;
						else {
							cD["C16"] = Utility.NegativeToZero((decimal)cD["C12"] - (decimal)cD["C11"]);
						}
					}
					
					// A nonzero C24 zeroes C18, C20, C22 and C23 through four separate checks of
					// the same test. C20 is not floored, so it goes negative when C19 exceeds C18.
					if((decimal)cD["C24"] == 0 )
					{
						cD["C18"] = Utility.NegativeToZero((decimal)cD["C14"] - (decimal)cD["C11"]);
					}
					else
					{
						cD["C18"] = 0;
					}
					
					if((decimal)cD["C24"] == 0 )
					{
						cD["C20"] = (decimal)cD["C18"] - (decimal)cD["C19"];
					}
					else
					{
						cD["C20"] = 0;
					}
					
					if((decimal)cD["C24"] == 0 )
					{
						// C22 reads C16 and C17 whether they were just recomputed or kept from
						// input.
						cD["C22"] = (decimal)cD["C16"] + (decimal)cD["C17"];
					}
					else
					{
						cD["C22"] = 0;
					}
					if((decimal)cD["C24"] == 0 )
					{
						cD["C23"] = (decimal)cD["C21"] + (decimal)cD["C22"];
					}
					else
					{
						cD["C23"] = 0;
					}

					// C40 ends up as the smaller of C11 and C14.
					if((decimal)cD["C11"]>=(decimal)cD["C14"])
					{
						cD["C40"] = (decimal)cD["C14"];
					}
					else
					{
						cD["C40"] = (decimal)cD["C11"];
					}

					cD["C25"] = Utility.GengoNo(cD["C42"].ToString());

					cD["C29"] = Utility.GengoNo(cD["C43"].ToString());

					// C35 is only recomputed under the HighConfidenceGuessEdit attribute. When C44
					// is nonzero, the divisor is 84 for C44 ≥ 120, 60 for 60–119, and C44 itself
					// for 1–59. A negative C44 yields 0.
					if((FieldAttribute)cD["A_C35"] == FieldAttribute.HighConfidenceGuessEdit)
					{
						if((int)cD["C44"] != 0) {
							tmp1_ = 0;
							if (((int)cD["C44"]) >= 120) {
								tmp1_ = Utility.RoundDown((decimal)cD["C33"] * D["H16090_T_1_1_9"].C / 84, 0);
							} else if (60 <= (int)cD["C44"] && (int)cD["C44"] < 120) {
								tmp1_ = Utility.RoundDown((decimal)cD["C33"] * D["H16090_T_1_1_9"].C / 60, 0);
							} else if (0 < (int)cD["C44"] && (int)cD["C44"] < 60) {
								// Example: C33 = 1,000,000, H16090_T_1_1_9 = 10 and C44 = 30 give
								// 10,000,000 / 30 = 333,333.33…, rounded down to 333,333.
								tmp1_ = Utility.RoundDown((decimal)cD["C33"] * D["H16090_T_1_1_9"].C / (int)cD["C44"], 0);
							} else {
								tmp1_ = 0;
							}

							// tmp1_ is capped at C34 − C36. If C36 exceeds C34, that cap is
							// negative and so is C35.
							if(tmp1_ > ((decimal)cD["C34"]-(decimal)cD["C36"])) {
								cD["C35"] = ((decimal)cD["C34"]-(decimal)cD["C36"]);
							} else { 
								cD["C35"] = tmp1_;
							}
						} else {
							// With C44 zero, the text of C10 is parsed instead, and unparseable
							// text counts as 0 and yields 0. Thresholds 10 and 5 with divisor C10
							// × 12 mirror the 120/60/C44 tiers, and fractions are allowed: 2.5
							// gives a divisor of 30.
							decimal ss2_;
							if(!decimal.TryParse(cD["C10"].ToString(), out ss2_)) ss2_ = 0;
							tmp1_ = 0;
							if (ss2_ >= 10) {
								tmp1_ = Utility.RoundDown((decimal)cD["C33"] * D["H16090_T_1_1_9"].C / 84, 0);
							} else if (5 <= ss2_ && ss2_ < 10) {
								tmp1_ = Utility.RoundDown((decimal)cD["C33"] * D["H16090_T_1_1_9"].C / 60, 0);
							} else if (0 < ss2_ && ss2_ < 5) {
								tmp1_ = Utility.RoundDown((decimal)cD["C33"] * D["H16090_T_1_1_9"].C / (ss2_ * 12), 0);
							} else {
								tmp1_ = 0;
							}

							if(tmp1_ > ((decimal)cD["C34"]-(decimal)cD["C36"]))
							{
								cD["C35"] = ((decimal)cD["C34"]-(decimal)cD["C36"]);
							} else { 
								cD["C35"] = tmp1_;
							}
						}
					}
					
					// C37 and C38 are always recomputed from C35, including a C35 that was kept
					// from input.
					cD["C37"] = (decimal)cD["C35"] + (decimal)cD["C36"];
					cD["C38"] = (decimal)cD["C34"] - (decimal)cD["C37"];
					// 計算ロジックここまで


					// サマリ欄へ加算
					D["H16090_T_2_1_1"].C += (decimal)cD["C11"];
					// Each row column is added to its own summary field. C37 has no running total
					// because H16090_T_2_1_19 is rebuilt from two totals after the loop.
					D["H16090_T_2_1_2"].C += (decimal)cD["C12"];
					D["H16090_T_2_1_22"].C += (decimal)cD["C45"];
					D["H16090_T_2_1_3"].C += (decimal)cD["C13"];
					D["H16090_T_2_1_4"].C += (decimal)cD["C14"];
					D["H16090_T_2_1_5"].C += (decimal)cD["C15"];
					D["H16090_T_2_1_6"].C += (decimal)cD["C16"];
					D["H16090_T_2_1_7"].C += (decimal)cD["C17"];
					D["H16090_T_2_1_8"].C += (decimal)cD["C18"];
					D["H16090_T_2_1_9"].C += (decimal)cD["C19"];
					D["H16090_T_2_1_10"].C += (decimal)cD["C20"];
					D["H16090_T_2_1_11"].C += (decimal)cD["C21"];
					D["H16090_T_2_1_12"].C += (decimal)cD["C22"];
					D["H16090_T_2_1_13"].C += (decimal)cD["C23"];
					D["H16090_T_2_1_21"].C += (decimal)cD["C40"];
					D["H16090_T_2_1_14"].C += (decimal)cD["C24"];

					D["H16090_T_2_1_15"].C += (decimal)cD["C33"];
					D["H16090_T_2_1_16"].C += (decimal)cD["C34"];
					D["H16090_T_2_1_17"].C += (decimal)cD["C35"];
					D["H16090_T_2_1_18"].C += (decimal)cD["C36"];
					D["H16090_T_2_1_20"].C += (decimal)cD["C38"];
					cD.EndEdit();
				}
				// Since every C37 equals C35 + C36, the sum of totals 17 and 18 equals the sum of
				// C37 over all rows.
				D["H16090_T_2_1_19"].C = D["H16090_T_2_1_17"].C + D["H16090_T_2_1_18"].C;
			}
			catch(Exception ex_) { throw ex_ ; }
		}

		/// <summary>
		/// Zeroes every summary field that the loop accumulates with +=. H16090_T_2_1_19 is absent
		/// because it is assigned, not added to. Any new accumulated total needs a matching line
		/// here.
		/// </summary>
		private void ClearFields(DataManager D_) {
			D_["H16090_T_2_1_1"].C = 0;
			D_["H16090_T_2_1_2"].C = 0;
			D_["H16090_T_2_1_22"].C = 0;
			D_["H16090_T_2_1_3"].C = 0;
			D_["H16090_T_2_1_4"].C = 0;
			D_["H16090_T_2_1_5"].C = 0;						
			D_["H16090_T_2_1_6"].C = 0;
			D_["H16090_T_2_1_7"].C = 0;
			D_["H16090_T_2_1_8"].C = 0;
			D_["H16090_T_2_1_9"].C = 0;				
			D_["H16090_T_2_1_10"].C = 0;
			D_["H16090_T_2_1_11"].C = 0;
			D_["H16090_T_2_1_12"].C = 0;				
			D_["H16090_T_2_1_13"].C = 0;
			D_["H16090_T_2_1_14"].C = 0;
			D_["H16090_T_2_1_15"].C = 0;
			D_["H16090_T_2_1_16"].C = 0;
			D_["H16090_T_2_1_17"].C = 0;
			D_["H16090_T_2_1_18"].C = 0;
			D_["H16090_T_2_1_20"].C = 0;
			D_["H16090_T_2_1_21"].C = 0;
		}	
	}
	#endregion H16090 - CalculateH16090 class

	#region H16100 - CalculateH16100 class
	public class CalculateH16100 : ICalculate {
		public string FormName { get { return "H16100"; } }

		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {
				// 令和以降の年号コードを置き換える
				for(int ii = 0; ii <= 4; ii++) D["H16100_T_1_" + (1 + ii) + "_2"].C = Utility.GengoNo(D["H16100_T_1_" + (1 + ii) + "_17"].S);
				// For rows 1..5, text fields 17 and 18 feed numeric columns 2 and 6 through
				// Utility.GengoNo.
				for(int ii = 0; ii <= 4; ii++) D["H16100_T_1_" + (1 + ii) + "_6"].C = Utility.GengoNo(D["H16100_T_1_" + (1 + ii) + "_18"].S);

				//控除対象所得税額等の額の計算に関する計算（住民税）
				D[ "H16100_T_1_2_10" ].C = Utility.RoundDown(D[ "H16100_T_1_2_1" ].C * D[ "K01000_T_3_1_1" ].C / 60, 0);
				// Rows 2–5 take column 1 × rate / 60, rounded down. Row 1 is handled separately
				// below.
				D[ "H16100_T_1_3_10" ].C = Utility.RoundDown(D[ "H16100_T_1_3_1" ].C * D[ "K01000_T_3_1_1" ].C / 60, 0);
				D[ "H16100_T_1_4_10" ].C = Utility.RoundDown(D[ "H16100_T_1_4_1" ].C * D[ "K01000_T_3_1_1" ].C / 60, 0);
				D[ "H16100_T_1_5_10" ].C = Utility.RoundDown(D[ "H16100_T_1_5_1" ].C * D[ "K01000_T_3_1_1" ].C / 60, 0);

				// When X_SHINKOKUKBNkubunCD is not 2, row 1 ignores the rate and keeps what
				// remains after two rounded-down parts. Example: column 1 = 1,000,001 gives
				// 1,000,001 × 12 / 60 = 200,000.2. Halving gives d_bango2_ = 100,000, and
				// d_bango20_ = 200,000 × 4 = 800,000, so the result is 100,001.
				if(D[ "X_SHINKOKUKBNkubunCD" ].I != 2) {
					decimal d_bango2_ = Utility.RoundDown(D[ "H16100_T_1_1_1" ].C * 12 / 60 / 2, 0);
					decimal d_bango20_ = Utility.RoundDown(D[ "H16100_T_1_1_1" ].C * 12 / 60, 0) * 4;
					D[ "H16100_T_1_1_10" ].C = D[ "H16100_T_1_1_1" ].C - d_bango2_ - d_bango20_;
				}else{
					// Otherwise row 1 uses the rate formula halved: column 1 × rate / 60 / 2,
					// rounded down.
					D[ "H16100_T_1_1_10" ].C = Utility.RoundDown(D[ "H16100_T_1_1_1" ].C * D[ "K01000_T_3_1_1" ].C / 60 / 2, 0);
				}

				// Column 11 copies column 10, so columns 12 and 13 both come out zero. Column 15
				// is then min(0, column 14), and column 16 equals column 14 minus that.
				D[ "H16100_T_1_1_11" ].C = D[ "H16100_T_1_1_10" ].C;
				D[ "H16100_T_1_2_11" ].C = D[ "H16100_T_1_2_10" ].C;
				D[ "H16100_T_1_3_11" ].C = D[ "H16100_T_1_3_10" ].C;
				D[ "H16100_T_1_4_11" ].C = D[ "H16100_T_1_4_10" ].C;
				D[ "H16100_T_1_5_11" ].C = D[ "H16100_T_1_5_10" ].C;

				D[ "H16100_T_1_1_12" ].C = Utility.NegativeToZero(D[ "H16100_T_1_1_10" ].C - D[ "H16100_T_1_1_11" ].C);
				D[ "H16100_T_1_2_12" ].C = Utility.NegativeToZero(D[ "H16100_T_1_2_10" ].C - D[ "H16100_T_1_2_11" ].C);
				D[ "H16100_T_1_3_12" ].C = Utility.NegativeToZero(D[ "H16100_T_1_3_10" ].C - D[ "H16100_T_1_3_11" ].C);
				D[ "H16100_T_1_4_12" ].C = Utility.NegativeToZero(D[ "H16100_T_1_4_10" ].C - D[ "H16100_T_1_4_11" ].C);
				D[ "H16100_T_1_5_12" ].C = Utility.NegativeToZero(D[ "H16100_T_1_5_10" ].C - D[ "H16100_T_1_5_11" ].C);

				D[ "H16100_T_1_1_13" ].C = Utility.NegativeToZero(D[ "H16100_T_1_1_11" ].C - D[ "H16100_T_1_1_10" ].C);
				D[ "H16100_T_1_2_13" ].C = Utility.NegativeToZero(D[ "H16100_T_1_2_11" ].C - D[ "H16100_T_1_2_10" ].C);
				D[ "H16100_T_1_3_13" ].C = Utility.NegativeToZero(D[ "H16100_T_1_3_11" ].C - D[ "H16100_T_1_3_10" ].C);
				D[ "H16100_T_1_4_13" ].C = Utility.NegativeToZero(D[ "H16100_T_1_4_11" ].C - D[ "H16100_T_1_4_10" ].C);
				D[ "H16100_T_1_5_13" ].C = Utility.NegativeToZero(D[ "H16100_T_1_5_11" ].C - D[ "H16100_T_1_5_10" ].C);

				D[ "H16100_T_1_1_15" ].C = Math.Min(D[ "H16100_T_1_1_12" ].C, D[ "H16100_T_1_1_14" ].C);
				D[ "H16100_T_1_2_15" ].C = Math.Min(D[ "H16100_T_1_2_12" ].C, D[ "H16100_T_1_2_14" ].C);
				D[ "H16100_T_1_3_15" ].C = Math.Min(D[ "H16100_T_1_3_12" ].C, D[ "H16100_T_1_3_14" ].C);
				D[ "H16100_T_1_4_15" ].C = Math.Min(D[ "H16100_T_1_4_12" ].C, D[ "H16100_T_1_4_14" ].C);
				D[ "H16100_T_1_5_15" ].C = Math.Min(D[ "H16100_T_1_5_12" ].C, D[ "H16100_T_1_5_14" ].C);

				D[ "H16100_T_1_1_16" ].C = D[ "H16100_T_1_1_13" ].C + D[ "H16100_T_1_1_14" ].C - D[ "H16100_T_1_1_15" ].C;
				D[ "H16100_T_1_2_16" ].C = D[ "H16100_T_1_2_13" ].C + D[ "H16100_T_1_2_14" ].C - D[ "H16100_T_1_2_15" ].C;
				D[ "H16100_T_1_3_16" ].C = D[ "H16100_T_1_3_13" ].C + D[ "H16100_T_1_3_14" ].C - D[ "H16100_T_1_3_15" ].C;
				D[ "H16100_T_1_4_16" ].C = D[ "H16100_T_1_4_13" ].C + D[ "H16100_T_1_4_14" ].C - D[ "H16100_T_1_4_15" ].C;
				D[ "H16100_T_1_5_16" ].C = D[ "H16100_T_1_5_13" ].C + D[ "H16100_T_1_5_14" ].C - D[ "H16100_T_1_5_15" ].C;

				// This difference is not floored, so large deductions carry a negative amount into
				// row 6, column 1.
				D[ "H16100_T_2_2_5" ].C = D[ "H16100_T_2_1_4" ].C - D[ "H16100_T_2_2_2" ].C - D[ "H16100_T_2_2_3" ].C - D[ "H16100_T_2_2_6" ].C - D[ "H16100_T_2_2_4" ].C;
				D[ "H16100_T_1_6_1" ].C = D[ "H16100_T_2_2_5" ].C;
				//控除対象所得税額等の額の計算に関する計算（住民税）
				D[ "H16100_T_1_6_2" ].C = Utility.RoundDown(D[ "H16100_T_1_6_1" ].C * D[ "K01000_T_3_1_1" ].C / 60 / 2, 0);

				//控除対象所得税額等の額へ
				D[ "H16100_T_1_6_3" ].C = D[ "H16100_T_1_6_2" ].C;
				// Column 3 was just copied from column 2, so columns 4 and 5 are both zero and
				// column 6 repeats that zero.
				D[ "H16100_T_1_6_4" ].C = Utility.NegativeToZero(D[ "H16100_T_1_6_2" ].C - D[ "H16100_T_1_6_3" ].C);
				D[ "H16100_T_1_6_5" ].C = Utility.NegativeToZero(D[ "H16100_T_1_6_3" ].C - D[ "H16100_T_1_6_2" ].C);

				D[ "H16100_T_1_6_6" ].C = D[ "H16100_T_1_6_5" ].C;
			}
			catch(Exception ex_) { throw ex_; }
		}
	}
	#endregion H16100 - CalculateH16100 class
}
//h160601.cs || Do not delete or change this line
