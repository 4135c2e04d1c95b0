/*
 * Registers one drawing class for the H06600 layout and hooks two handlers into it. Zero decides
 * for each listed field from other values in the DataManager: most cases test whether one
 * controlling field is nonzero, and a few combine several conditions. JyokenPrint rewrites the
 * printed text of listed numeric fields so trailing zeros after the decimal point are dropped.
 * Both handlers read the DataManager passed to each call and keep no state of their own.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using static Hand.Fendevio.Lambda.Print.DrawClass;

namespace Hand.Fendevio.Hojin37
{
	#region -- 印刷I/F実装クラス --

	/// <summary>印刷I/F実装クラス</summary>
	internal class PrintH06600 : PrintClass
	{
		#region -- コンストラクタ --

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id_"></param>
		/// <param name="dm_"></param>
		public PrintH06600( string id_, DataManager dm_)
			: base(id_, dm_)
		{
			// The draw class gets this print class's id and DataManager, plus the shared
			// PRINTDATADLL value.
			this.drawClasses.Add( new DrawH06600( id_, PrintHojin.PRINTDATADLL, dm_ ) );
		}

		#endregion

		#region -- 作帳詳細クラス --

		/// <summary>
		/// 作帳詳細クラス
		/// </summary>
		private class DrawH06600 : HojinDrawClass
		{
			public DrawH06600(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				// Both handlers are attached once here, so every instance carries them for its
				// whole life.
				this.onJyokenZero += new JyokenZero( Zero );
				this.onJudgeJyoken += new judgeJyoken( JyokenPrint );
			}

			/// <summary>(0)項目の印刷処理</summary>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				// For a listed field, returns whether the C value of the field it depends on is
				// nonzero. Any field not listed falls through to false.
				switch (fieldname_.ToString())
				{
					case "H06600_T_1_2_3":
					case "H06600_T_1_2_4":
						return dm_["H06600_T_1_2_1"].C != 0;
					case "H06600_T_1_2_7":
						return dm_["H06600_T_1_2_5"].C != 0;
					case "H06600_T_1_2_9":
					case "H06600_T_1_2_10":
					case "H06600_T_1_2_11":
						return dm_["H06600_T_1_2_8"].C != 0;
					case "H06600_T_1_2_13":
					case "H06600_T_1_2_14":
					case "H06600_T_1_2_15":
						return dm_["H06600_T_1_2_12"].C != 0;
					case "H06600_T_1_3_3":
						return dm_["H06600_T_1_2_1"].C != 0;
					case "H06600_T_1_3_18":
						// True only when all four conditions hold. For example, T_1_1_1 and
						// T_1_1_6 are both 0, T_1_2_11 is 0.25 and T_1_2_1 is nonzero. A T_1_2_11
						// of 0.3 or more gives false.
						return dm_["H06600_T_1_1_1"].I == 0
							&& dm_["H06600_T_1_1_6"].I == 0
							&& dm_["H06600_T_1_2_11"].C < 0.3M
							&& dm_["H06600_T_1_2_1"].C != 0;
					case "H06600_T_1_3_22":
						// Same test as T_1_3_18 except that T_1_1_6 must be 1, so for a given set
						// of values at most one of the two cases is true.
						return dm_["H06600_T_1_1_1"].I == 0
							&& dm_["H06600_T_1_1_6"].I == 1
							&& dm_["H06600_T_1_2_11"].C < 0.3M
							&& dm_["H06600_T_1_2_1"].C != 0;
					case "H06600_T_1_3_26":
						// Uses a different threshold (0.015) on T_1_2_4 and needs T_1_1_1 to be 1.
						// This means it cannot be true together with T_1_3_18 or T_1_3_22.
						return dm_["H06600_T_1_1_1"].I == 1
							&& dm_["H06600_T_1_2_4"].C < 0.015M
							&& dm_["H06600_T_1_2_1"].C != 0;
					case "H06600_T_1_3_27":
					case "H06600_T_1_3_29":
						return dm_["H06600_T_1_3_28"].C != 0;
				}
				return false;
			}

			/// <summary>
			/// 条件式による印字処理
			/// </summary>
			/// <param name="outrec_">出力クラスのレコード</param>
			/// <param name="dm_">DataManagerクラス</param>
			/// <param name="recno_">レコード番号</param>
			public void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				string[] split;
				switch (outrec_.FieldName.ToString())
				{
					case "H06600_T_1_3_15":
					case "H06600_T_1_3_16":
					case "H06600_T_1_3_17":
					case "H06600_T_1_3_19":
					case "H06600_T_1_3_20":
					case "H06600_T_1_3_21":
					case "H06600_T_1_3_23":
					case "H06600_T_1_3_24":
					case "H06600_T_1_3_25":
						// 小数点以下の値が0のとき、非表示
						split = outrec_.Text[0].Split('.');
						if (split.Length > 1)
						{
							var value = split[1].TrimEnd('0');
							outrec_.Text[0] = split[0] + (value != "" ? string.Format(".{0}", value) : "");
						}
						break;
				}
			}
		}

		#endregion
	}

	#endregion
}
