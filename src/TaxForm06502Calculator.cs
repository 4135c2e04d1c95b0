/*
 * Computes form C06502 with the same sequence of steps as C06501, writing from the same source
 * cells into the C06502 cells in DataManager D, so each assignment depends on the ones before it.
 * It differs in three ways: the shown group of cells and the totals depend on flag 14_1_4 instead
 * of 14_1_3, there is no separate visibility step for cell 26, and cells 25 and 26 are read as
 * they already stand rather than being computed. Cells that this method never writes keep their
 * existing values.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// C06502 様式の計算式です。
	/// </summary>
	public class TaxForm06502Calculator : ICalculate
	{
		#region ICalculate メンバ

		/// <summary>
		/// 法人税額フォーム
		/// </summary>
		public string FormName { get { return "C06502"; } }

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
				int[] Attribute;
				// These cells are shown only when flag 14_1_4 is 1 and the other three flags are
				// 0; otherwise all are hidden. Showing changes only cells that are currently
				// HideCell.
				Attribute = new int[]{1,2,6,9,10,12,14,17,28,29,31,34,32,37,38,39};
				if (D["CKYOTU_T_14_1_4"].I == 1 && D["CKYOTU_T_14_1_1"].I == 0 && D["CKYOTU_T_14_1_2"].I == 0 && D["CKYOTU_T_14_1_3"].I == 0)
				{
					for (int i = 0; i < Attribute.Length; i++)
					{
						if (D[string.Format("C06502_T_1_1_{0}", Attribute[i])].A == FieldAttribute.HideCell) D[string.Format("C06502_T_1_1_{0}", Attribute[i])].A = FieldAttribute.ShowCell;
					}
				}
				else
				{
					for (int i = 0; i < Attribute.Length; i++)
					{
						D[string.Format("C06502_T_1_1_{0}", Attribute[i])].A = FieldAttribute.HideCell;
					}
				}

                D["C06502_T_1_1_1"].C = D["H04000_T_7_1_1"].C;
                D["C06502_T_1_1_2"].C = D["H06010_T_1_2_13"].C - D["H06010_T_1_3_13"].C;
                D["C06502_T_1_1_6"].C = Utility.NegativeToZero(D["H04000_T_8_1_3"].C);
                D["C06502_T_1_1_7"].C = D["C06502_T_1_1_2"].C + D["C06502_T_1_1_36"].C + D["C06502_T_1_1_3"].C + D["C06502_T_1_1_4"].C + D["C06502_T_1_1_6"].C;

                // A sum with no C7 values comes back as DBNull, and ZC8 is then 0. The cast needs
                // a decimal result.
                object X = D.T.Tables["H060231"].Compute("Sum(C7)", "");
                ZC8 = (X == System.DBNull.Value) ? 0 : (decimal)X;

                D["C06502_T_1_1_10"].C = ZC8;
                D["C06502_T_1_1_9"].C = Utility.NegativeToZero(D["H04000_T_6_1_4"].C - D["C06502_T_1_1_10"].C);
                D["C06502_T_1_1_12"].C = D["H04000_T_8_1_2"].C;
                // A negative H04000_T_8_1_3 of -300 puts 300 here. A value of 0 or above puts 0.
                D["C06502_T_1_1_14"].C = D["H04000_T_8_1_3"].C < 0 ? -D["H04000_T_8_1_3"].C : 0;
                D["C06502_T_1_1_15"].C = D["C06502_T_1_1_8"].C + D["C06502_T_1_1_9"].C + D["C06502_T_1_1_10"].C + D["C06502_T_1_1_12"].C + D["C06502_T_1_1_13"].C + D["C06502_T_1_1_14"].C;
                D["C06502_T_1_1_16"].C = D["C06502_T_1_1_1"].C + D["C06502_T_1_1_7"].C - D["C06502_T_1_1_15"].C;
                // The guard keeps 2_3 at 0 when 2_2 is 0. Otherwise, for example, (1000 + 200) × 3
                // / 12 rounds down to 300.
                if (D["C06502_T_1_2_2"].C != 0) D["C06502_T_1_2_3"].C = Utility.RoundDown((D["C06502_T_1_1_16"].C + D["C06502_T_1_1_9"].C) * D["C06502_T_1_2_1"].C / D["C06502_T_1_2_2"].C, 0);
				else D["C06502_T_1_2_3"].C = 0;
                // Selecting H06023 replaces the proportional 2_3 result with H06023_T_2_1_1 minus
                // ZC8.
                D["C06502_T_1_1_17"].C = (MenuUtility.IsFormSelected(D, "H06023", "HOJIN") ? D["H06023_T_2_1_1"].C - ZC8 : D["C06502_T_1_2_3"].C);
				D["C06502_T_1_1_18"].C = D["C06502_T_1_1_16"].C - D["C06502_T_1_1_17"].C;
				D["C06502_T_1_2_7"].C = D["C06502_T_1_2_5"].C != 0 ? Utility.RoundDown(D["C06502_T_1_2_4"].C * D["C06502_T_1_2_6"].C / D["C06502_T_1_2_5"].C, 0) : 0;
				D["C06502_T_1_1_20"].C = D["C06502_T_1_2_7"].C;
				D["C06502_T_1_1_23"].C = D["C06502_T_1_1_19"].C + D["C06502_T_1_1_20"].C + D["C06502_T_1_1_21"].C + D["C06502_T_1_1_22"].C;
				// Cell 24 is 0 unless flag 14_1_4 is set.
				D["C06502_T_1_1_24"].C = D["CKYOTU_T_14_1_4"].I == 0 ? 0 : D["C06502_T_1_1_18"].C - D["C06502_T_1_1_23"].C;
				// Cells 25 and 26 are subtracted with whatever values they already hold, because
				// this method never assigns them.
				D["C06502_T_1_1_27"].C = D["C06502_T_1_1_24"].C - D["C06502_T_1_1_25"].C - D["C06502_T_1_1_26"].C;
				D["C06502_T_1_1_28"].C = D["H04000_T_12_1_1"].C;
				D["C06502_T_1_1_29"].C = D["H04000_T_12_1_2"].C + D["H04000_T_12_1_3"].C;
				D["C06502_T_1_1_31"].C = D["H04000_T_12_1_4"].C;
				D["C06502_T_1_1_34"].C = D["H04000_T_12_1_7"].C;
				D["C06502_T_1_1_32"].C = D["H04000_T_12_1_5"].C;
				D["C06502_T_1_1_37"].C = Utility.NegativeToZero(D["H04000_T_12_1_9"].C);
				D["C06502_T_1_1_38"].C = Utility.NegativeToZero(D["H04000_T_12_1_9"].C * -1);
				D["C06502_T_1_1_39"].C = Utility.NegativeToZero(D["H04000_T_12_1_11"].C);
				// With flag 14_1_4 clear, cell 33 is 0. Otherwise it is cell 27 less cells 28, 29,
				// 31, 32, 34, 38 and 39, plus cell 37.
				if (D["CKYOTU_T_14_1_4"].I == 0)
				{
					D["C06502_T_1_1_33"].C = 0;
				}
				else
				{
					D["C06502_T_1_1_33"].C = D["C06502_T_1_1_27"].C - D["C06502_T_1_1_28"].C - D["C06502_T_1_1_29"].C - D["C06502_T_1_1_31"].C - D["C06502_T_1_1_32"].C - D["C06502_T_1_1_34"].C + D["C06502_T_1_1_37"].C - D["C06502_T_1_1_38"].C - D["C06502_T_1_1_39"].C;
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
