/*
 * Fills the computed cells of form C06501 in the DataManager D from cells of other forms, and
 * shows or hides some of its cells. Calculate first sets the visibility of cell 26 from two form
 * selections, then shows or hides a fixed group of cells from the CKYOTU_T_14_1 flags, then writes
 * the totals. Each later assignment reads cells written earlier in the same call, so the order of
 * the steps matters. Cells that are read but never written here, such as 3, 4, 8, 13, 19, 21, 22,
 * 36, 2_1, 2_2, 2_4, 2_5 and 2_6, keep whatever values they already hold.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// C06501 様式の計算式です。
	/// </summary>
	public class TaxForm06501Calculator : ICalculate
	{
		#region ICalculate メンバ

		/// <summary>
		/// 法人税額フォーム
		/// </summary>
		public string FormName { get { return "C06501"; } }

		/// <summary>
		/// 計算式
		/// </summary>
		/// <param name="D">データベース</param>
		/// <param name="eventArgs_">イベント引数</param>
		public void Calculate(DataManager D, System.EventArgs eventArgs_)
		{
			decimal ZC8;
			try
			{
				// Cell 26 is shown when either form is selected. Only a HideCell attribute is
				// switched to ShowCell, so any other attribute it has is left alone.
				if (MenuUtility.IsFormSelected(D, "C06100", "TIHOU") || MenuUtility.IsFormSelected(D, "C06110", "TIHOU"))
				{
					if (D["C06501_T_1_1_26"].A == FieldAttribute.HideCell) D["C06501_T_1_1_26"].A = FieldAttribute.ShowCell;
				}
				else
				{
					D["C06501_T_1_1_26"].A = FieldAttribute.HideCell;
				}

				int[] Attribute;
				// These cells are shown only when flag 14_1_3 is 1 and flags 14_1_1, 14_1_2 and
				// 14_1_4 are all 0; otherwise every one of them is hidden. Cell 26 is not in this
				// list and keeps the visibility set above.
				Attribute = new int[]{1,2,6,9,10,12,14,17,28,29,31,34,32,37,38,39};
				if (D["CKYOTU_T_14_1_3"].I == 1 && D["CKYOTU_T_14_1_1"].I == 0 && D["CKYOTU_T_14_1_2"].I == 0 && D["CKYOTU_T_14_1_4"].I == 0)
				{
					for (int i = 0; i < Attribute.Length; i++)
					{
						if (D[string.Format("C06501_T_1_1_{0}", Attribute[i])].A == FieldAttribute.HideCell) D[string.Format("C06501_T_1_1_{0}", Attribute[i])].A = FieldAttribute.ShowCell;
					}
				}
				else
				{
					for (int i = 0; i < Attribute.Length; i++)
					{
						D[string.Format("C06501_T_1_1_{0}", Attribute[i])].A = FieldAttribute.HideCell;
					}
				}

                D["C06501_T_1_1_1"].C = D["H04000_T_7_1_1"].C;
                D["C06501_T_1_1_2"].C = D["H06010_T_1_2_13"].C - D["H06010_T_1_3_13"].C;
                D["C06501_T_1_1_6"].C = Utility.NegativeToZero(D["H04000_T_8_1_3"].C);
                D["C06501_T_1_1_7"].C = D["C06501_T_1_1_2"].C + D["C06501_T_1_1_36"].C + D["C06501_T_1_1_3"].C + D["C06501_T_1_1_4"].C + D["C06501_T_1_1_6"].C;

                // Compute returns DBNull when there are no C7 values to sum, and ZC8 then becomes
                // 0. The unboxing cast needs the sum to be a decimal.
                object X = D.T.Tables["H060231"].Compute("Sum(C7)", "");
                ZC8 = (X == System.DBNull.Value) ? 0 : (decimal)X;

                D["C06501_T_1_1_10"].C = ZC8;
                // Cell 9 is H04000_T_6_1_4 less ZC8, passed through NegativeToZero. For example,
                // with 800 and 500 it is 300.
                D["C06501_T_1_1_9"].C = Utility.NegativeToZero(D["H04000_T_6_1_4"].C - D["C06501_T_1_1_10"].C);
                D["C06501_T_1_1_12"].C = D["H04000_T_8_1_2"].C;
                // Cell 14 holds H04000_T_8_1_3 with its sign flipped when that value is negative,
                // and 0 otherwise. For example, -300 gives 300.
                D["C06501_T_1_1_14"].C = D["H04000_T_8_1_3"].C < 0 ? -D["H04000_T_8_1_3"].C : 0;
                D["C06501_T_1_1_15"].C = D["C06501_T_1_1_8"].C + D["C06501_T_1_1_9"].C + D["C06501_T_1_1_10"].C + D["C06501_T_1_1_12"].C + D["C06501_T_1_1_13"].C + D["C06501_T_1_1_14"].C;
                D["C06501_T_1_1_16"].C = D["C06501_T_1_1_1"].C + D["C06501_T_1_1_7"].C - D["C06501_T_1_1_15"].C;
                
				// The result is (cell 16 + cell 9) × 2_1 / 2_2, rounded down to zero decimals, and
				// it is 0 when 2_2 is 0 so that no division by zero happens. For example, 1000 and
				// 200 with 3/12 give 300.
				if (D["C06501_T_1_2_2"].C != 0) D["C06501_T_1_2_3"].C = Utility.RoundDown((D["C06501_T_1_1_16"].C + D["C06501_T_1_1_9"].C) * D["C06501_T_1_2_1"].C / D["C06501_T_1_2_2"].C, 0);
				else D["C06501_T_1_2_3"].C = 0;

                // When H06023 is selected, cell 17 is H06023_T_2_1_1 minus ZC8, and the 2_3 result
                // just computed is not used. In both cases 2_3 is still stored.
                D["C06501_T_1_1_17"].C = (MenuUtility.IsFormSelected(D, "H06023", "HOJIN") ? D["H06023_T_2_1_1"].C - ZC8 : D["C06501_T_1_2_3"].C);
				D["C06501_T_1_1_18"].C = D["C06501_T_1_1_16"].C - D["C06501_T_1_1_17"].C;
				// This is the same guarded ratio as above: 2_4 × 2_6 / 2_5, rounded down, or 0
				// when 2_5 is 0.
				D["C06501_T_1_2_7"].C = D["C06501_T_1_2_5"].C != 0 ? Utility.RoundDown(D["C06501_T_1_2_4"].C * D["C06501_T_1_2_6"].C / D["C06501_T_1_2_5"].C, 0) : 0;
				D["C06501_T_1_1_20"].C = D["C06501_T_1_2_7"].C;
				D["C06501_T_1_1_23"].C = D["C06501_T_1_1_19"].C + D["C06501_T_1_1_20"].C + D["C06501_T_1_1_21"].C + D["C06501_T_1_1_22"].C;
				// When flag 14_1_3 is 0, cell 24 is 0, and that value flows into cell 27.
				D["C06501_T_1_1_24"].C = D["CKYOTU_T_14_1_3"].I == 0 ? 0 : D["C06501_T_1_1_18"].C - D["C06501_T_1_1_23"].C;
				// The division is compared against the enum name as a string, so only an exact
				// match sets cells 25 and 26 to 0.
				D["C06501_T_1_1_25"].C = (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString() ? 0 : D["C06901_T_1_3_11"].C);
				D["C06501_T_1_1_26"].C = (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString() ? 0 : D["C06111_T_1_2_4"].C + D["C06111_T_2_2_5"].C + D["C06111_T_3_3_7"].C);
				D["C06501_T_1_1_27"].C = D["C06501_T_1_1_24"].C - D["C06501_T_1_1_25"].C - D["C06501_T_1_1_26"].C;
				D["C06501_T_1_1_28"].C = D["H04000_T_12_1_1"].C;
				D["C06501_T_1_1_29"].C = D["H04000_T_12_1_2"].C + D["H04000_T_12_1_3"].C;
				D["C06501_T_1_1_31"].C = D["H04000_T_12_1_4"].C;
				D["C06501_T_1_1_34"].C = D["H04000_T_12_1_7"].C;
				D["C06501_T_1_1_32"].C = D["H04000_T_12_1_5"].C;
				D["C06501_T_1_1_37"].C = Utility.NegativeToZero(D["H04000_T_12_1_9"].C);
				D["C06501_T_1_1_38"].C = Utility.NegativeToZero(D["H04000_T_12_1_9"].C * -1);
				D["C06501_T_1_1_39"].C = Utility.NegativeToZero(D["H04000_T_12_1_11"].C);
				if (D["CKYOTU_T_14_1_3"].I == 0)
				{
					D["C06501_T_1_1_33"].C = 0;
				}
				else
				{
					// Cell 33 is computed only when flag 14_1_3 is set, from cells 27 to 39
					// written above. Cell 37 is added and cell 38 is subtracted.
					D["C06501_T_1_1_33"].C = D["C06501_T_1_1_27"].C - D["C06501_T_1_1_28"].C - D["C06501_T_1_1_29"].C - D["C06501_T_1_1_31"].C - D["C06501_T_1_1_32"].C - D["C06501_T_1_1_34"].C + D["C06501_T_1_1_37"].C - D["C06501_T_1_1_38"].C - D["C06501_T_1_1_39"].C;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion
	}
}
