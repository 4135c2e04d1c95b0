/*
 * Recomputes the H05010 form from values already in the DataManager. It first walks the H050101
 * detail rows, setting their edit attributes and per-row results and feeding running totals. It
 * then fills the form's second section from H05020 and H04000 fields and from its own inputs. Most
 * of those fields split an H05020 source by sign: positive parts go, negated, into one field, and
 * negative parts go, as magnitudes, into a companion field. Each block's fifth column is then
 * column 2 minus column 3 plus column 4, the same shape as the per-row C6.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// Calculator for the form keyed "H05010". Calculate is the only entry point that computes, and
	/// it reads and writes everything through the DataManager it is given, so the class holds no
	/// state between calls.
	/// </summary>
	public class CalculateH05010 : ICalculate
	{
		#region ICalculate メンバ
		
		/// <summary>
		/// Fixed key that ties this calculator to its form, since the class keeps no other
		/// identity.
		/// </summary>
		public string FormName
		{
			get { return "H05010"; }
		}

		/// <summary>
		/// Runs in a fixed order: clear the four accumulators, fold in the detail rows, derive the
		/// second-section fields, sum the column totals, then build the fifth columns and the third
		/// section. Later steps read fields that earlier steps wrote, so moving a block can change
		/// results. The event arguments are not used.
		/// </summary>
		public void Calculate(DataManager D, System.EventArgs eventArgs_)
		{
			// Any failure leaves the fields partly updated, because assignments made before the
			// throw are not undone.
			try
			{

				// Must precede the row loop, which adds into 2_2_10, 2_4_5, 2_3_10 and 2_4_13 with
				// +=. Without it, a second call would stack on the previous results.
				ClearFields(D);

				// With zero rows, no row or attribute changes happen, and the four accumulators
				// keep only what the later += statements add after ClearFields.
				for (int ix = 0; ix < D.T.Tables["H050101"].Rows.Count; ix++)
				{
					DataRow R = D.T.Tables["H050101"].Rows[ix];
					// BeginEdit holds this row's changes as one pending edit until EndEdit below,
					// so the attribute and C6 writes are applied together.
					R.BeginEdit();

					// 繰延資産の償却
					if (D["H05010_T_4_1_1"].C == 1)
					{
						// When the T_4_1_1 switch is 1, the amount cells of every row and the five
						// linked form fields are locked. The totals and C6 below are still
						// computed from whatever the cells hold.
						R["A_C1"] = FieldAttribute.PROTECTED;
						R["A_C2"] = FieldAttribute.PROTECTED;
						R["A_C4"] = FieldAttribute.PROTECTED;
						R["A_C5"] = FieldAttribute.PROTECTED;
						D["H05010_T_2_3_4"].A = FieldAttribute.PROTECTED;
						D["H05010_T_2_4_4"].A = FieldAttribute.PROTECTED;
						D["H05010_T_2_2_6"].A = FieldAttribute.PROTECTED;
						D["H05010_T_2_3_6"].A = FieldAttribute.PROTECTED;
						// These form-level attributes are rewritten on every row pass with the
						// same value, so only the switch decides them, not the row.
						D["H05010_T_2_4_6"].A = FieldAttribute.PROTECTED;
					}
					else
					{
						// C1 is unboxed as byte, so the cell must hold a byte. A DBNull or any
						// other type throws InvalidCastException here. Rows with C1 of 0 are
						// CalculateH04TEN's, which protects C1 and C2 of the rows it fills, so only
						// the other rows get C1 and C2 back.
						if ((byte)R["C1"] != 0)
						{
							R["A_C1"] = FieldAttribute.NORMAL;
							R["A_C2"] = FieldAttribute.NORMAL;
						}
						// Rows typed 1 have C4 and C5 locked. Every other type, including 0, gets
						// them editable.
						if ((byte)R["C1"] == 1)
						{
							R["A_C4"] = FieldAttribute.PROTECTED;
							R["A_C5"] = FieldAttribute.PROTECTED;
						}
						else
						{
							R["A_C4"] = FieldAttribute.NORMAL;
							R["A_C5"] = FieldAttribute.NORMAL;
						}

						// Same five fields as the protected branch, so turning the switch off
						// always unlocks them again as long as at least one row exists.
						D["H05010_T_2_3_4"].A = FieldAttribute.NORMAL;
						D["H05010_T_2_4_4"].A = FieldAttribute.NORMAL;
						D["H05010_T_2_2_6"].A = FieldAttribute.NORMAL;
						D["H05010_T_2_3_6"].A = FieldAttribute.NORMAL;
						D["H05010_T_2_4_6"].A = FieldAttribute.NORMAL;
					}

					D["H05010_T_2_2_10"].C += (decimal)R["C3"];
					D["H05010_T_2_4_5"].C +=  ((byte)R["C1"] == 1 ? (decimal)R["C4"] : decimal.Zero);
					D["H05010_T_2_4_5"].C -=  ((byte)R["C1"] == 1 ? (decimal)R["C5"] : decimal.Zero);
					// C4 and C5 of every row are summed into the column-3 and column-4 totals.
					// Like C3, they are cast to decimal, so those cells must hold decimals.
					D["H05010_T_2_3_10"].C += (decimal)R["C4"];
					D["H05010_T_2_4_13"].C += (decimal)R["C5"];
					// Per-row balance is opening minus decrease plus increase. For example, C3
					// 1000, C4 300 and C5 100 give C6 800.
					R["C6"] = (decimal)R["C3"] - (decimal)R["C4"] + (decimal)R["C5"];

					R.EndEdit();
				}


				// 特別損益＆法人税充当金＆住民税＆法人事業税(外形分・所得分)＆事業税還付＆前期修正＆雑損失＆雑収入
				// 地方消費税納付額

				#region はここ
				D["H05010_T_2_2_1"].C = decimal.Zero;
				D["H05010_T_2_2_1"].C -= (D["H05020_T_1_2_1"].C < decimal.Zero ? decimal.Zero : D["H05020_T_1_2_1"].C);
				D["H05010_T_2_2_1"].C -= (D["H05020_T_1_2_2"].C < decimal.Zero ? decimal.Zero : D["H05020_T_1_2_2"].C);
				D["H05010_T_2_2_1"].C -= (D["H05020_T_1_2_3"].C < decimal.Zero ? decimal.Zero : D["H05020_T_1_2_3"].C);
				D["H05010_T_2_2_1"].C -= (D["H05020_T_1_2_4"].C < decimal.Zero ? decimal.Zero : D["H05020_T_1_2_4"].C);

				D["H05010_T_2_2_2"].C = decimal.Zero;
				D["H05010_T_2_2_2"].C -= (D["H05020_T_2_2_1"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_2_1"].C);
				D["H05010_T_2_2_2"].C -= (D["H05020_T_2_2_2"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_2_2"].C);
				D["H05010_T_2_2_2"].C -= (D["H05020_T_2_2_3"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_2_3"].C);
				D["H05010_T_2_2_2"].C -= (D["H05020_T_2_2_4"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_2_4"].C);

				D["H05010_T_2_2_3"].C = decimal.Zero;
				D["H05010_T_2_2_3"].C -= (D["H05020_T_3_2_1"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_2_1"].C);
				D["H05010_T_2_2_3"].C -= (D["H05020_T_3_2_2"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_2_2"].C);
				D["H05010_T_2_2_3"].C -= (D["H05020_T_3_2_3"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_2_3"].C);
				D["H05010_T_2_2_3"].C -= (D["H05020_T_3_2_4"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_2_4"].C);

				// Copied unsplit. Its attribute is the one the row loop locks and unlocks.
				D["H05010_T_2_2_6"].C = D["H05020_T_7_1_2"].C;
				
				// Mirror of 2_2_1: positive sources are clamped to zero and the negatives
				// subtracted, giving their magnitude. For the sources 500, -200, 0 and 100, 2_2_7
				// becomes 200. Each H05020 value therefore lands in exactly one of the pair.
				D["H05010_T_2_2_7"].C = decimal.Zero;
				D["H05010_T_2_2_7"].C -= (D["H05020_T_1_2_1"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_2_1"].C);
				D["H05010_T_2_2_7"].C -= (D["H05020_T_1_2_2"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_2_2"].C);
				D["H05010_T_2_2_7"].C -= (D["H05020_T_1_2_3"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_2_3"].C);
				D["H05010_T_2_2_7"].C -= (D["H05020_T_1_2_4"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_2_4"].C);

				D["H05010_T_2_2_8"].C = decimal.Zero;
				D["H05010_T_2_2_8"].C -= (D["H05020_T_2_2_1"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_2_1"].C);
				D["H05010_T_2_2_8"].C -= (D["H05020_T_2_2_2"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_2_2"].C);
				D["H05010_T_2_2_8"].C -= (D["H05020_T_2_2_3"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_2_3"].C);
				D["H05010_T_2_2_8"].C -= (D["H05020_T_2_2_4"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_2_4"].C);

				D["H05010_T_2_2_9"].C = decimal.Zero;
				D["H05010_T_2_2_9"].C -= (D["H05020_T_3_2_1"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_2_1"].C);
				D["H05010_T_2_2_9"].C -= (D["H05020_T_3_2_2"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_2_2"].C);
				D["H05010_T_2_2_9"].C -= (D["H05020_T_3_2_3"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_2_3"].C);
				D["H05010_T_2_2_9"].C -= (D["H05020_T_3_2_4"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_2_4"].C);


				// Uses += because 2_2_10 already holds the row C3 sum. It adds every other
				// column-2 field except itself, so all of 2_2_1 through 2_2_9 must be set above
				// this line.
				D["H05010_T_2_2_10"].C += 
					D["H05010_T_1_2_1"].C +
					D["H05010_T_1_2_2"].C +
					D["H05010_T_2_2_1"].C +
					D["H05010_T_2_2_2"].C +
					D["H05010_T_2_2_3"].C +
					D["H05010_T_2_2_4"].C +
					D["H05010_T_2_2_5"].C +
					D["H05010_T_2_2_6"].C +
					D["H05010_T_2_2_7"].C +
					D["H05010_T_2_2_8"].C +
					D["H05010_T_2_2_9"].C +
					D["H05010_T_2_2_11"].C;
				#endregion


				// 修正
				#region を
				D["H05010_T_2_3_1"].C = decimal.Zero;
				D["H05010_T_2_3_1"].C -= (D["H05020_T_1_4_1"].C < decimal.Zero ? decimal.Zero : D["H05020_T_1_4_1"].C);
				D["H05010_T_2_3_1"].C -= (D["H05020_T_1_4_2"].C < decimal.Zero ? decimal.Zero : D["H05020_T_1_4_2"].C);
				D["H05010_T_2_3_1"].C -= (D["H05020_T_1_4_3"].C < decimal.Zero ? decimal.Zero : D["H05020_T_1_4_3"].C);
				D["H05010_T_2_3_1"].C -= (D["H05020_T_1_4_4"].C < decimal.Zero ? decimal.Zero : D["H05020_T_1_4_4"].C);

				D["H05010_T_2_3_1"].C -= (D["H05020_T_1_5_1"].C < decimal.Zero ? decimal.Zero : D["H05020_T_1_5_1"].C);
				D["H05010_T_2_3_1"].C -= (D["H05020_T_1_5_2"].C < decimal.Zero ? decimal.Zero : D["H05020_T_1_5_2"].C);
				D["H05010_T_2_3_1"].C -= (D["H05020_T_1_5_3"].C < decimal.Zero ? decimal.Zero : D["H05020_T_1_5_3"].C);
				D["H05010_T_2_3_1"].C -= (D["H05020_T_1_5_4"].C < decimal.Zero ? decimal.Zero : D["H05020_T_1_5_4"].C);

				D["H05010_T_2_3_1"].C -= (D["H05020_T_1_6_1"].C < decimal.Zero ? decimal.Zero : D["H05020_T_1_6_1"].C);
				D["H05010_T_2_3_1"].C -= (D["H05020_T_1_6_2"].C < decimal.Zero ? decimal.Zero : D["H05020_T_1_6_2"].C);
				D["H05010_T_2_3_1"].C -= (D["H05020_T_1_6_3"].C < decimal.Zero ? decimal.Zero : D["H05020_T_1_6_3"].C);
				D["H05010_T_2_3_1"].C -= (D["H05020_T_1_6_4"].C < decimal.Zero ? decimal.Zero : D["H05020_T_1_6_4"].C);


				D["H05010_T_2_4_1"].C = (D["H05020_T_1_3_2"].C < decimal.Zero ? decimal.Zero : decimal.MinusOne * D["H05020_T_1_3_2"].C);


				// Same positive split as 2_3_1, for the 2_4, 2_5 and 2_6 groups, members 1 to 4.
				D["H05010_T_2_3_2"].C = decimal.Zero;
				D["H05010_T_2_3_2"].C -= (D["H05020_T_2_4_1"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_4_1"].C);
				D["H05010_T_2_3_2"].C -= (D["H05020_T_2_4_2"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_4_2"].C);
				D["H05010_T_2_3_2"].C -= (D["H05020_T_2_4_3"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_4_3"].C);
				D["H05010_T_2_3_2"].C -= (D["H05020_T_2_4_4"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_4_4"].C);

				D["H05010_T_2_3_2"].C -= (D["H05020_T_2_5_1"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_5_1"].C);
				D["H05010_T_2_3_2"].C -= (D["H05020_T_2_5_2"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_5_2"].C);
				D["H05010_T_2_3_2"].C -= (D["H05020_T_2_5_3"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_5_3"].C);
				D["H05010_T_2_3_2"].C -= (D["H05020_T_2_5_4"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_5_4"].C);

				D["H05010_T_2_3_2"].C -= (D["H05020_T_2_6_1"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_6_1"].C);
				D["H05010_T_2_3_2"].C -= (D["H05020_T_2_6_2"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_6_2"].C);
				D["H05010_T_2_3_2"].C -= (D["H05020_T_2_6_3"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_6_3"].C);
				D["H05010_T_2_3_2"].C -= (D["H05020_T_2_6_4"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_6_4"].C);



				D["H05010_T_2_4_2"].C = decimal.Zero;
				D["H05010_T_2_4_2"].C -= (D["H05020_T_2_3_3"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_3_3"].C);
				D["H05010_T_2_4_2"].C -= (D["H05020_T_2_3_4"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_3_4"].C);


				D["H05010_T_2_3_3"].C = decimal.Zero;
				D["H05010_T_2_3_3"].C -= (D["H05020_T_3_4_1"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_4_1"].C);
				D["H05010_T_2_3_3"].C -= (D["H05020_T_3_4_2"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_4_2"].C);
				D["H05010_T_2_3_3"].C -= (D["H05020_T_3_4_3"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_4_3"].C);
				D["H05010_T_2_3_3"].C -= (D["H05020_T_3_4_4"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_4_4"].C);

				D["H05010_T_2_3_3"].C -= (D["H05020_T_3_5_1"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_5_1"].C);
				D["H05010_T_2_3_3"].C -= (D["H05020_T_3_5_2"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_5_2"].C);
				D["H05010_T_2_3_3"].C -= (D["H05020_T_3_5_3"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_5_3"].C);
				D["H05010_T_2_3_3"].C -= (D["H05020_T_3_5_4"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_5_4"].C);

				D["H05010_T_2_3_3"].C -= (D["H05020_T_3_6_1"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_6_1"].C);
				D["H05010_T_2_3_3"].C -= (D["H05020_T_3_6_2"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_6_2"].C);
				D["H05010_T_2_3_3"].C -= (D["H05020_T_3_6_3"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_6_3"].C);
				D["H05010_T_2_3_3"].C -= (D["H05020_T_3_6_4"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_6_4"].C);


				D["H05010_T_2_4_3"].C = decimal.Zero;
				D["H05010_T_2_4_3"].C -= (D["H05020_T_3_3_2"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_3_2"].C);
				D["H05010_T_2_4_3"].C -= (D["H05020_T_3_3_3"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_3_3"].C);


				// Unlike the other splits, this field adds the positive parts without negating
				// them. It spans the fifth member row of groups 1 to 6, and the member lists
				// differ per group: 2_5 skips 5, 5_5 stops at 4, and 6_5 goes to 6.
				D["H05010_T_2_3_4"].C = decimal.Zero;
				D["H05010_T_2_3_4"].C += (D["H05020_T_1_5_1"].C < decimal.Zero ? decimal.Zero : D["H05020_T_1_5_1"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_1_5_2"].C < decimal.Zero ? decimal.Zero : D["H05020_T_1_5_2"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_1_5_3"].C < decimal.Zero ? decimal.Zero : D["H05020_T_1_5_3"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_1_5_4"].C < decimal.Zero ? decimal.Zero : D["H05020_T_1_5_4"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_1_5_5"].C < decimal.Zero ? decimal.Zero : D["H05020_T_1_5_5"].C);

				D["H05010_T_2_3_4"].C += (D["H05020_T_2_5_1"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_5_1"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_2_5_2"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_5_2"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_2_5_3"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_5_3"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_2_5_4"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_5_4"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_2_5_6"].C < decimal.Zero ? decimal.Zero : D["H05020_T_2_5_6"].C);

				D["H05010_T_2_3_4"].C += (D["H05020_T_3_5_1"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_5_1"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_3_5_2"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_5_2"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_3_5_3"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_5_3"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_3_5_4"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_5_4"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_3_5_5"].C < decimal.Zero ? decimal.Zero : D["H05020_T_3_5_5"].C);
				
				D["H05010_T_2_3_4"].C += (D["H05020_T_4_5_1"].C < decimal.Zero ? decimal.Zero : D["H05020_T_4_5_1"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_4_5_2"].C < decimal.Zero ? decimal.Zero : D["H05020_T_4_5_2"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_4_5_3"].C < decimal.Zero ? decimal.Zero : D["H05020_T_4_5_3"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_4_5_4"].C < decimal.Zero ? decimal.Zero : D["H05020_T_4_5_4"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_4_5_5"].C < decimal.Zero ? decimal.Zero : D["H05020_T_4_5_5"].C);

				D["H05010_T_2_3_4"].C += (D["H05020_T_5_5_1"].C < decimal.Zero ? decimal.Zero : D["H05020_T_5_5_1"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_5_5_2"].C < decimal.Zero ? decimal.Zero : D["H05020_T_5_5_2"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_5_5_3"].C < decimal.Zero ? decimal.Zero : D["H05020_T_5_5_3"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_5_5_4"].C < decimal.Zero ? decimal.Zero : D["H05020_T_5_5_4"].C);

				D["H05010_T_2_3_4"].C += (D["H05020_T_6_5_1"].C < decimal.Zero ? decimal.Zero : D["H05020_T_6_5_1"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_6_5_2"].C < decimal.Zero ? decimal.Zero : D["H05020_T_6_5_2"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_6_5_3"].C < decimal.Zero ? decimal.Zero : D["H05020_T_6_5_3"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_6_5_4"].C < decimal.Zero ? decimal.Zero : D["H05020_T_6_5_4"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_6_5_5"].C < decimal.Zero ? decimal.Zero : D["H05020_T_6_5_5"].C);
				D["H05010_T_2_3_4"].C += (D["H05020_T_6_5_6"].C < decimal.Zero ? decimal.Zero : D["H05020_T_6_5_6"].C);

				// These two are subtracted whole, with no sign split. So 2_3_4 can go negative
				// even though every added term is zero or more.
				D["H05010_T_2_3_4"].C -= D["H05020_T_7_2_5"].C;
				D["H05010_T_2_3_4"].C -= D["H04000_T_2_2_10"].C;


				// Magnitudes of the negative parts over the same member list as 2_3_4. For
				// example, a source of -80 adds 80 here and nothing to 2_3_4.
				D["H05010_T_2_4_4"].C = decimal.Zero;
				D["H05010_T_2_4_4"].C -= (D["H05020_T_1_5_1"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_5_1"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_1_5_2"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_5_2"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_1_5_3"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_5_3"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_1_5_4"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_5_4"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_1_5_5"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_5_5"].C);

				D["H05010_T_2_4_4"].C -= (D["H05020_T_2_5_1"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_5_1"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_2_5_2"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_5_2"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_2_5_3"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_5_3"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_2_5_4"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_5_4"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_2_5_6"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_5_6"].C);

				D["H05010_T_2_4_4"].C -= (D["H05020_T_3_5_1"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_5_1"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_3_5_2"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_5_2"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_3_5_3"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_5_3"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_3_5_4"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_5_4"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_3_5_5"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_5_5"].C);

				D["H05010_T_2_4_4"].C -= (D["H05020_T_4_5_1"].C > decimal.Zero ? decimal.Zero : D["H05020_T_4_5_1"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_4_5_2"].C > decimal.Zero ? decimal.Zero : D["H05020_T_4_5_2"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_4_5_3"].C > decimal.Zero ? decimal.Zero : D["H05020_T_4_5_3"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_4_5_4"].C > decimal.Zero ? decimal.Zero : D["H05020_T_4_5_4"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_4_5_5"].C > decimal.Zero ? decimal.Zero : D["H05020_T_4_5_5"].C);

				D["H05010_T_2_4_4"].C -= (D["H05020_T_5_5_1"].C > decimal.Zero ? decimal.Zero : D["H05020_T_5_5_1"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_5_5_2"].C > decimal.Zero ? decimal.Zero : D["H05020_T_5_5_2"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_5_5_3"].C > decimal.Zero ? decimal.Zero : D["H05020_T_5_5_3"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_5_5_4"].C > decimal.Zero ? decimal.Zero : D["H05020_T_5_5_4"].C);

				D["H05010_T_2_4_4"].C -= (D["H05020_T_6_5_1"].C > decimal.Zero ? decimal.Zero : D["H05020_T_6_5_1"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_6_5_2"].C > decimal.Zero ? decimal.Zero : D["H05020_T_6_5_2"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_6_5_3"].C > decimal.Zero ? decimal.Zero : D["H05020_T_6_5_3"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_6_5_4"].C > decimal.Zero ? decimal.Zero : D["H05020_T_6_5_4"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_6_5_5"].C > decimal.Zero ? decimal.Zero : D["H05020_T_6_5_5"].C);
				D["H05010_T_2_4_4"].C -= (D["H05020_T_6_5_6"].C > decimal.Zero ? decimal.Zero : D["H05020_T_6_5_6"].C);


				D["H05010_T_2_3_5"].C = D["H05010_T_2_2_5"].C;
				D["H05010_T_2_4_5"].C += D["H04000_T_1_2_1"].C - D["H05010_T_1_4_1"].C - D["H05010_T_1_4_2"].C + D["H05010_T_1_3_1"].C + D["H05010_T_1_3_2"].C + D["H05010_T_2_3_5"].C;
				
				// Direct copies. The row loop controls the attributes of both targets.
				D["H05010_T_2_3_6"].C = D["H05020_T_7_2_6"].C;
				D["H05010_T_2_4_6"].C = D["H05020_T_7_1_5"].C;


				// Negative-part magnitudes of the 1_4, 1_5 and 1_6 groups, members 1 to 5. This is
				// the companion of 2_3_1, which stops at member 4.
				D["H05010_T_2_3_7"].C = decimal.Zero;
				D["H05010_T_2_3_7"].C -= (D["H05020_T_1_4_1"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_4_1"].C);
				D["H05010_T_2_3_7"].C -= (D["H05020_T_1_4_2"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_4_2"].C);
				D["H05010_T_2_3_7"].C -= (D["H05020_T_1_4_3"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_4_3"].C);
				D["H05010_T_2_3_7"].C -= (D["H05020_T_1_4_4"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_4_4"].C);
				D["H05010_T_2_3_7"].C -= (D["H05020_T_1_4_5"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_4_5"].C);

				D["H05010_T_2_3_7"].C -= (D["H05020_T_1_5_1"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_5_1"].C);
				D["H05010_T_2_3_7"].C -= (D["H05020_T_1_5_2"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_5_2"].C);
				D["H05010_T_2_3_7"].C -= (D["H05020_T_1_5_3"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_5_3"].C);
				D["H05010_T_2_3_7"].C -= (D["H05020_T_1_5_4"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_5_4"].C);
				D["H05010_T_2_3_7"].C -= (D["H05020_T_1_5_5"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_5_5"].C);

				D["H05010_T_2_3_7"].C -= (D["H05020_T_1_6_1"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_6_1"].C);
				D["H05010_T_2_3_7"].C -= (D["H05020_T_1_6_2"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_6_2"].C);
				D["H05010_T_2_3_7"].C -= (D["H05020_T_1_6_3"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_6_3"].C);
				D["H05010_T_2_3_7"].C -= (D["H05020_T_1_6_4"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_6_4"].C);
				D["H05010_T_2_3_7"].C -= (D["H05020_T_1_6_5"].C > decimal.Zero ? decimal.Zero : D["H05020_T_1_6_5"].C);
				
				// Sign flip of a single source with no clamping, so either sign passes through.
				D["H05010_T_2_4_7"].C = -D["H05020_T_1_3_4"].C;

				D["H05010_T_2_4_8"].C = (D["H05020_T_1_3_2"].C > decimal.Zero ? decimal.Zero : -D["H05020_T_1_3_2"].C);
				




				// Negative-part magnitudes of the 2_4, 2_5 and 2_6 groups, using members 1, 2, 3,
				// 4 and 6.
				D["H05010_T_2_3_8"].C = decimal.Zero;
				D["H05010_T_2_3_8"].C -= (D["H05020_T_2_4_1"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_4_1"].C);
				D["H05010_T_2_3_8"].C -= (D["H05020_T_2_4_2"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_4_2"].C);
				D["H05010_T_2_3_8"].C -= (D["H05020_T_2_4_3"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_4_3"].C);
				D["H05010_T_2_3_8"].C -= (D["H05020_T_2_4_4"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_4_4"].C);
				D["H05010_T_2_3_8"].C -= (D["H05020_T_2_4_6"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_4_6"].C);

				D["H05010_T_2_3_8"].C -= (D["H05020_T_2_5_1"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_5_1"].C);
				D["H05010_T_2_3_8"].C -= (D["H05020_T_2_5_2"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_5_2"].C);
				D["H05010_T_2_3_8"].C -= (D["H05020_T_2_5_3"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_5_3"].C);
				D["H05010_T_2_3_8"].C -= (D["H05020_T_2_5_4"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_5_4"].C);
				D["H05010_T_2_3_8"].C -= (D["H05020_T_2_5_6"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_5_6"].C);

				D["H05010_T_2_3_8"].C -= (D["H05020_T_2_6_1"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_6_1"].C);
				D["H05010_T_2_3_8"].C -= (D["H05020_T_2_6_2"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_6_2"].C);
				D["H05010_T_2_3_8"].C -= (D["H05020_T_2_6_3"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_6_3"].C);
				D["H05010_T_2_3_8"].C -= (D["H05020_T_2_6_4"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_6_4"].C);
				D["H05010_T_2_3_8"].C -= (D["H05020_T_2_6_6"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_6_6"].C);



				// Unclamped sign flip, like 2_4_7.
				D["H05010_T_2_4_9"].C = -D["H05020_T_2_3_2"].C;



				// Negative-part magnitudes of 2_3 members 3 and 4, pairing with 2_4_2.
				D["H05010_T_2_4_10"].C = decimal.Zero;
				D["H05010_T_2_4_10"].C -= (D["H05020_T_2_3_3"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_3_3"].C);
				D["H05010_T_2_4_10"].C -= (D["H05020_T_2_3_4"].C > decimal.Zero ? decimal.Zero : D["H05020_T_2_3_4"].C);



				// Negative-part magnitudes of the 3_4, 3_5 and 3_6 groups, members 1 to 5.
				D["H05010_T_2_3_9"].C = decimal.Zero;
				D["H05010_T_2_3_9"].C -= (D["H05020_T_3_4_1"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_4_1"].C);
				D["H05010_T_2_3_9"].C -= (D["H05020_T_3_4_2"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_4_2"].C);
				D["H05010_T_2_3_9"].C -= (D["H05020_T_3_4_3"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_4_3"].C);
				D["H05010_T_2_3_9"].C -= (D["H05020_T_3_4_4"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_4_4"].C);
				D["H05010_T_2_3_9"].C -= (D["H05020_T_3_4_5"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_4_5"].C);

				D["H05010_T_2_3_9"].C -= (D["H05020_T_3_5_1"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_5_1"].C);
				D["H05010_T_2_3_9"].C -= (D["H05020_T_3_5_2"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_5_2"].C);
				D["H05010_T_2_3_9"].C -= (D["H05020_T_3_5_3"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_5_3"].C);
				D["H05010_T_2_3_9"].C -= (D["H05020_T_3_5_4"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_5_4"].C);
				D["H05010_T_2_3_9"].C -= (D["H05020_T_3_5_5"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_5_5"].C);

				D["H05010_T_2_3_9"].C -= (D["H05020_T_3_6_1"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_6_1"].C);
				D["H05010_T_2_3_9"].C -= (D["H05020_T_3_6_2"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_6_2"].C);
				D["H05010_T_2_3_9"].C -= (D["H05020_T_3_6_3"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_6_3"].C);
				D["H05010_T_2_3_9"].C -= (D["H05020_T_3_6_4"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_6_4"].C);
				D["H05010_T_2_3_9"].C -= (D["H05020_T_3_6_5"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_6_5"].C);


				// Unclamped sign flip of a single source.
				D["H05010_T_2_4_11"].C = -D["H05020_T_3_3_1"].C;

				// Negative-part magnitudes of 3_3 members 2 and 3, pairing with 2_4_3.
				D["H05010_T_2_4_12"].C = decimal.Zero;
				D["H05010_T_2_4_12"].C -= (D["H05020_T_3_3_2"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_3_2"].C);
				D["H05010_T_2_4_12"].C -= (D["H05020_T_3_3_3"].C > decimal.Zero ? decimal.Zero : D["H05020_T_3_3_3"].C);

				




				// Uses += onto the row C4 sum. It skips 2_3_10 itself and reads every column-3
				// field set above.
				D["H05010_T_2_3_10"].C += 
					D["H05010_T_1_3_1"].C +
					D["H05010_T_1_3_2"].C +
					D["H05010_T_2_3_1"].C +
					D["H05010_T_2_3_2"].C +
					D["H05010_T_2_3_3"].C +
					D["H05010_T_2_3_4"].C +
					D["H05010_T_2_3_5"].C +
					D["H05010_T_2_3_6"].C +
					D["H05010_T_2_3_7"].C +
					D["H05010_T_2_3_8"].C +
					D["H05010_T_2_3_9"].C +
					D["H05010_T_2_3_11"].C;

				// Uses += onto the row C5 sum. Column 4 runs to 2_4_15, with 2_4_13 left out as
				// the total itself.
				D["H05010_T_2_4_13"].C += 
					D["H05010_T_1_4_1"].C +
					D["H05010_T_1_4_2"].C +
					D["H05010_T_2_4_1"].C +
					D["H05010_T_2_4_2"].C +
					D["H05010_T_2_4_3"].C +
					D["H05010_T_2_4_4"].C +
					D["H05010_T_2_4_5"].C +
					D["H05010_T_2_4_6"].C +
					D["H05010_T_2_4_7"].C +
					D["H05010_T_2_4_8"].C +
					D["H05010_T_2_4_9"].C +
					D["H05010_T_2_4_10"].C +
					D["H05010_T_2_4_11"].C +
					D["H05010_T_2_4_12"].C +
					D["H05010_T_2_4_14"].C +
					D["H05010_T_2_4_15"].C;

				// Fifth column equals column 2 minus column 3 plus column 4. For example, 1000 -
				// 300 + 100 gives 800, the same rule as the per-row C6.
				D["H05010_T_1_5_1"].C = D["H05010_T_1_2_1"].C
					- D["H05010_T_1_3_1"].C + D["H05010_T_1_4_1"].C;

				D["H05010_T_1_5_2"].C = D["H05010_T_1_2_2"].C
					- D["H05010_T_1_3_2"].C + D["H05010_T_1_4_2"].C;

				D["H05010_T_2_5_1"].C = D["H05010_T_2_2_1"].C
					- D["H05010_T_2_3_1"].C + D["H05010_T_2_4_1"].C;

				D["H05010_T_2_5_2"].C = D["H05010_T_2_2_2"].C
					- D["H05010_T_2_3_2"].C + D["H05010_T_2_4_2"].C;

				D["H05010_T_2_5_3"].C = D["H05010_T_2_2_3"].C
					- D["H05010_T_2_3_3"].C + D["H05010_T_2_4_3"].C;

				D["H05010_T_2_5_4"].C = D["H05010_T_2_2_4"].C
					- D["H05010_T_2_3_4"].C + D["H05010_T_2_4_4"].C;

				D["H05010_T_2_5_5"].C = D["H05010_T_2_2_5"].C
					- D["H05010_T_2_3_5"].C + D["H05010_T_2_4_5"].C;

				D["H05010_T_2_5_6"].C = D["H05010_T_2_2_6"].C
					- D["H05010_T_2_3_6"].C + D["H05010_T_2_4_6"].C;

				// From here on, column 4 has two fields per line, so the index shifts. 2_5_7 takes
				// 2_4_7 and 2_4_8, 2_5_8 takes 2_4_9 and 2_4_10, and so on.
				D["H05010_T_2_5_7"].C = D["H05010_T_2_2_7"].C
					- D["H05010_T_2_3_7"].C + D["H05010_T_2_4_7"].C + D["H05010_T_2_4_8"].C;

				D["H05010_T_2_5_8"].C = D["H05010_T_2_2_8"].C
					- D["H05010_T_2_3_8"].C + D["H05010_T_2_4_9"].C + D["H05010_T_2_4_10"].C;
				
				D["H05010_T_2_5_9"].C = D["H05010_T_2_2_9"].C
					- D["H05010_T_2_3_9"].C + D["H05010_T_2_4_11"].C + D["H05010_T_2_4_12"].C;

				D["H05010_T_2_5_11"].C = D["H05010_T_2_2_11"].C
					- D["H05010_T_2_3_11"].C + D["H05010_T_2_4_14"].C + D["H05010_T_2_4_15"].C;

				// The totals line is done last and reads the three column totals, not the
				// individual 2_5 lines.
				D["H05010_T_2_5_10"].C = D["H05010_T_2_2_10"].C
					- D["H05010_T_2_3_10"].C + D["H05010_T_2_4_13"].C;

				D["H05010_T_3_2_5"].C =
					D["H05010_T_3_2_1"].C +
					D["H05010_T_3_2_2"].C +
					D["H05010_T_3_2_3"].C +
					D["H05010_T_3_2_4"].C;

				for (int z = 6; z <= 24; z++)
				{
					// Keys are built as H05010_T_3_2_6 through H05010_T_3_2_24.
					D["H05010_T_3_2_5"].C += D[String.Format("H05010_T_3_2_{0}", z)].C;
				}
				
				// Same total-excluding-itself pattern for the next column.
				D["H05010_T_3_3_5"].C =
					D["H05010_T_3_3_1"].C +
					D["H05010_T_3_3_2"].C +
					D["H05010_T_3_3_3"].C +
					D["H05010_T_3_3_4"].C;

				for (int z = 6; z <= 24; z++)
				{
					D["H05010_T_3_3_5"].C += D[String.Format("H05010_T_3_3_{0}", z)].C;
				}

				// Same pattern for the fourth column.
				D["H05010_T_3_4_5"].C =
					D["H05010_T_3_4_1"].C +
					D["H05010_T_3_4_2"].C +
					D["H05010_T_3_4_3"].C +
					D["H05010_T_3_4_4"].C;

				for (int z = 6; z <= 24; z++)
				{
					D["H05010_T_3_4_5"].C += D[String.Format("H05010_T_3_4_{0}", z)].C;
				}

				for (int z = 1; z <= 24; z++)
				{
					D[String.Format("H05010_T_3_5_{0}", z)].C = 
						D[String.Format("H05010_T_3_2_{0}", z)].C 
						- D[String.Format("H05010_T_3_3_{0}", z)].C 
						+ D[String.Format("H05010_T_3_4_{0}", z)].C;
				}
				#endregion

			}
			catch (Exception ex)
			{
				// Any failure, such as an invalid cast in the row loop, reaches the caller as the
				// same exception object. Because throw ex is used, its stack trace restarts at
				// this line.
				throw ex;
			}
		}

		/// <summary>
		/// Zeroes only the four fields that Calculate accumulates with += rather than assigns.
		/// Every other computed field is overwritten outright on each run.
		/// </summary>
		private void ClearFields(DataManager D_)
		{
			D_["H05010_T_2_2_10"].C = decimal.Zero; // 4_3:法　人　税　充　当　金	当期未納額
			D_["H05010_T_2_4_5"].C = decimal.Zero;	// 5_2:未　　　　還　　　付　　　法　　　人　　　税	控除対象外法人税額等
			D_["H05010_T_2_3_10"].C = decimal.Zero;	// 4:繰　延　資　産　の　償　却　計	当期償却額
			D_["H05010_T_2_4_13"].C = decimal.Zero;	// 5　　　　　繰　　延　　　資　　　産　　　償　　却　　　超　　過　　　額	月数按分
		}

		#endregion
	}
}
