/*
 * Fills the C06500 form in two stages. First it sets the edit attributes of some fields from which
 * other forms are selected and from the CKYOTU_T_14_1 flags. Then it copies amounts from H04000,
 * H06010, H06023, C06110, C06900 and CIRYOU fields, sums column C7 of table H060231, and derives
 * subtotals and differences. Each derived line reads earlier ones, so the order 7, 10, 9, 15, 16,
 * 17, 18, 23, 24, 27, 33 must be kept. When CKYOTU_T_14_1_1 is 0, T_1_1_24 and T_1_1_33 are forced
 * to 0.
 */
using System;
using Microsoft.VisualBasic;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Common.Fukushi;
using Infragistics.Win.UltraWinEditors;
namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// ローカルな計算クラス
	/// </summary>
	public class C06500Calculator: Hand.Fendevio.Lambda.ICalculate
	{
		/// <summary>
		/// 表示フォーム名称
		/// </summary>
		public string FormName
		{
			// Fixed identifier C06500, the prefix of every field key this class writes.
			get
			{
				return "C06500";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				//法人税へ転記【Ｌ－６】
				if(MenuUtility.IsFormSelected(D,"CIRYOU","TIHOU"))
				{
					// When the form is selected, an Editable field becomes IndentEditable and any
					// other attribute is left alone. When it is not selected, the field is forced
					// back to Editable, so deselecting undoes the change on the next call.
					if(D["C06500_T_1_1_21"].A == FieldAttribute.Editable)
						D["C06500_T_1_1_21"].A = FieldAttribute.IndentEditable;
				}
				else
					D["C06500_T_1_1_21"].A = FieldAttribute.Editable;
				//法人税へ転記【Ｌ－１０】
				if(MenuUtility.IsFormSelected(D,"C06100","TIHOU") || MenuUtility.IsFormSelected(D,"C06110","TIHOU"))
				{
					// Same rule, triggered when either C06100 or C06110 is selected.
					if(D["C06500_T_1_1_26"].A == FieldAttribute.Editable)
						D["C06500_T_1_1_26"].A = FieldAttribute.IndentEditable;
				}
				else
					D["C06500_T_1_1_26"].A = FieldAttribute.Editable;

				//消費税関係
				//法人税からの・・
				int[] Ignores = 
					{
							  1 //LD_1
							  ,2 //LD_2
							  ,6 //LD_6
							  , 9//LD_9
							 , 10//LD_10
							 , 12//LD_12
							 , 14//LD_14
							 , 17//LD_17
							 , 28//LD_28
							 , 29//LD_29
							 , 31//LD_31
							 , 34//LD_34
							 , 32//LD_32
							 , 37//LD_37
							 , 38//LD_38
							 , 39//LD_39
					}; //LYこれらは固定、楕円対象外
				// When CKYOTU_T_14_1_1 is 1 and at least one of _2, _3 or _4 is 1, every listed
				// field is reset to Editable. Otherwise only the Editable ones among them become
				// IndentEditable, and other attributes stay.
				if (D["CKYOTU_T_14_1_1"].I == 1 && (D["CKYOTU_T_14_1_2"].I == 1 || D["CKYOTU_T_14_1_3"].I == 1 || D["CKYOTU_T_14_1_4"].I == 1))
				{
					//補助円は不要
					for (int j=0;j < Ignores.Length;j++)
					{
						D["C06500_T_1_1_" + Ignores[j]].A = FieldAttribute.Editable;
					}
				}
				else
				{
					for (int j=0;j < Ignores.Length;j++)
					{
						if (D["C06500_T_1_1_" + Ignores[j]].A == FieldAttribute.Editable) //楕円対象外固定なので、
						{
							D["C06500_T_1_1_" + Ignores[j]].A = FieldAttribute.IndentEditable; //編集可を楕円対象外に変更しとく。
						}
					}
				}
				//法人税へ転記【Ｌ－１】
				
				D["C06500_T_1_1_1"].C =
					D["H04000_T_7_1_1"].C;
				//法人税へ転記【Ｌ－２】
				D["C06500_T_1_1_2"].C =
					D["H06010_T_1_2_13"].C
					-D["H06010_T_1_3_13"].C;

				//法人税へ転記【Ｌ－６】
				D["C06500_T_1_1_6"].C =
					Utility.NegativeToZero(D["H04000_T_8_1_3"].C);


				//計7
				D["C06500_T_1_1_7"].C =
					D["C06500_T_1_1_2"].C
					+ D["C06500_T_1_1_36"].C
					+ D["C06500_T_1_1_3"].C
					+ D["C06500_T_1_1_4"].C
					+ D["C06500_T_1_1_6"].C;
				//法人税へ転記【Ｌ－１０】
				//C7=帳票ごとの合計★

					object aco;
					Decimal C7;
					// DataTable.Compute sums column C7 over all rows of H060231 with an empty
					// filter. It returns DBNull when there is nothing to sum, which maps to 0
					// here. C7 is set before the 【Ｌ－９】 and 【Ｌ－１７】 fields read it.
					aco = D.T.Tables["H060231"].Compute("Sum(C7)","");
					C7 = aco == System.DBNull.Value ? 0 : (Decimal)aco;

				D["C06500_T_1_1_10"].C = C7;

				//法人税へ転記【Ｌ－９】
				D["C06500_T_1_1_9"].C =
					Utility.NegativeToZero(D["H04000_T_6_1_4"].C
					 - D["C06500_T_1_1_10"].C);
				//法人税へ転記【Ｌ－１２】
				D["C06500_T_1_1_12"].C =
					D["H04000_T_8_1_2"].C;


				//法人税へ転記【Ｌ－１４】
				if(D["H04000_T_8_1_3"].C < 0)
					D["C06500_T_1_1_14"].C = -D["H04000_T_8_1_3"].C;
				else
					D["C06500_T_1_1_14"].C = 0;
				//計１５
				D["C06500_T_1_1_15"].C =
					D["C06500_T_1_1_8"].C
					+ D["C06500_T_1_1_9"].C
					+ D["C06500_T_1_1_10"].C
					+ D["C06500_T_1_1_12"].C
					+ D["C06500_T_1_1_13"].C
					+ D["C06500_T_1_1_14"].C;
				//差引税額１６
				D["C06500_T_1_1_16"].C =
					D["C06500_T_1_1_1"].C
					+ D["C06500_T_1_1_7"].C
					- D["C06500_T_1_1_15"].C;
		//地方消費税　加算税規定インデックス
				if(D["C06500_T_1_2_2"].C != 0)
				{
					// Runs only when T_1_2_2 is non-zero, so there is no division by zero.
					// Example: T_1_1_16 = 100000, T_1_1_9 = 20000, T_1_2_1 = 22, T_1_2_2 = 78
					// gives 120000 × 22 / 78 = 33846.15…, passed to Utility.RoundDown with 0.
					D["C06500_T_1_2_3"].C = Utility.RoundDown(
						(D["C06500_T_1_1_16"].C + D["C06500_T_1_1_9"].C) *
						D["C06500_T_1_2_1"].C / D["C06500_T_1_2_2"].C,0);
				}
				else
				{
					D["C06500_T_1_2_3"].C = 0;
				}
				//法人税へ転記【Ｌ－１７】
				D["C06500_T_1_1_17"].C = 
					MenuUtility.IsFormSelected(D,"H06023","HOJIN") ?
					D["H06023_T_2_1_1"].C - C7 : D["C06500_T_1_2_3"].C;
				//法人税へ転記【Ｌ－１８】
				D["C06500_T_1_1_18"].C =
					D["C06500_T_1_1_16"].C
					-D["C06500_T_1_1_17"].C;
		//地方消費税　確定地方税額インデックス
				//法人税へ転記【Ｌ－２０】
				D["C06500_T_1_2_7"].C = D["C06500_T_1_2_5"].C != 0 ? Utility.RoundDown(
					D["C06500_T_1_2_4"].C * D["C06500_T_1_2_6"].C / D["C06500_T_1_2_5"].C,0) : 0;

				//法人税へ転記【Ｌ－２０】
				D["C06500_T_1_1_20"].C =
					D["C06500_T_1_2_7"].C;
				//法人税へ転記【Ｌ－２１】
				D["C06500_T_1_1_21"].C =
					D["CIRYOU_T_1_1_7"].C;
				//計２３
				D["C06500_T_1_1_23"].C =
					D["C06500_T_1_1_19"].C
					+ D["C06500_T_1_1_20"].C
					+ D["C06500_T_1_1_21"].C
					+ D["C06500_T_1_1_22"].C;
				//法人税へ転記【Ｌ－２４】
				if(D["CKYOTU_T_14_1_1"].I == 0)
				{
					// With CKYOTU_T_14_1_1 equal to 0, T_1_1_27 becomes just minus T_1_1_25 minus
					// T_1_1_26.
					D["C06500_T_1_1_24"].C = 0;
				}
				else
				{
					D["C06500_T_1_1_24"].C =
						D["C06500_T_1_1_18"].C
						- D["C06500_T_1_1_23"].C;
				}

				//法人税へ転記【Ｌ－２５】
				D["C06500_T_1_1_25"].C = 
					D["C06900_T_1_3_11"].C;

				//法人税へ転記【Ｌ－２６】
				D["C06500_T_1_1_26"].C =
					D["C06110_T_1_2_4"].C
					+ D["C06110_T_2_2_5"].C
					+ D["C06110_T_3_3_7"].C;
				//法人税へ転記【Ｌ－２７】
				D["C06500_T_1_1_27"].C =
					D["C06500_T_1_1_24"].C 
					- D["C06500_T_1_1_25"].C
					- D["C06500_T_1_1_26"].C;

				//法人税へ転記【Ｌ－２８】
				D["C06500_T_1_1_28"].C =
					D["H04000_T_12_1_1"].C;
				//法人税へ転記【Ｌ－２９】
				D["C06500_T_1_1_29"].C =
					D["H04000_T_12_1_2"].C
					+ D["H04000_T_12_1_3"].C;
				//法人税へ転記【Ｌ－３１】
				D["C06500_T_1_1_31"].C =
					D["H04000_T_12_1_4"].C;
				//法人税へ転記【Ｌ－３４】
				D["C06500_T_1_1_34"].C =
					D["H04000_T_12_1_7"].C;

				//法人税へ転記【Ｌ－３２】
				D["C06500_T_1_1_32"].C =
					D["H04000_T_12_1_5"].C;

				//法人税へ転記【Ｌ－３７】
				D["C06500_T_1_1_37"].C =
					Utility.NegativeToZero(D["H04000_T_12_1_9"].C);


				//法人税へ転記【Ｌ－３８】
				D["C06500_T_1_1_38"].C =
					Utility.NegativeToZero(D["H04000_T_12_1_9"].C*-1);

				//法人税へ転記【Ｌ－３９】
			
				D["C06500_T_1_1_39"].C =
					Utility.NegativeToZero(D["H04000_T_12_1_11"].C);

				//計３３
				if(D["CKYOTU_T_14_1_1"].I == 0)
				{
					D["C06500_T_1_1_33"].C = 0;
				}
				else
				{
					// T_1_1_37 is added and T_1_1_38 subtracted; both come from H04000_T_12_1_9,
					// the second from its negation.
					D["C06500_T_1_1_33"].C =
						D["C06500_T_1_1_27"].C
						- D["C06500_T_1_1_28"].C
						- D["C06500_T_1_1_29"].C
						- D["C06500_T_1_1_31"].C
						- D["C06500_T_1_1_32"].C
						- D["C06500_T_1_1_34"].C
						+ D["C06500_T_1_1_37"].C
						- D["C06500_T_1_1_38"].C
						- D["C06500_T_1_1_39"].C;
				}
			}
			catch(System.Exception ex)
			{
				// Exceptions go to the caller, and fields already written in this call are not
				// restored.
				throw ex;
			}
		}
	}
}
