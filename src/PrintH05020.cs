/*
 * Prints the H05020 form through one drawing class whose only handler, Zero, maps each listed
 * field name to other DataManager cells and returns true when they are non-zero. Tables 1 to 6
 * mostly test columns 2 and 3 of the field's own row, while tables 7 and 8 test fixed cells. Any
 * name not listed returns false.
 */
using System;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
	internal class PrintH05020 : PrintClass
	{
        /// <summary>
        /// 帳票デザインを行う場合に使用するコンストラクタ
        /// </summary>
        /// <param name="id_"></param>
        /// <param name="dm_"></param>
		public PrintH05020(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			this.drawClasses.Add(new DrawH05020(id_, PrintHojin.PRINTDATADLL, dm_));
		}
		#region 描画用クラス
		/// <summary>
		/// 描画用クラス
		/// </summary>
		private class DrawH05020 : HojinDrawClass
		{
			public DrawH05020(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				// Only Zero is registered, so no text is edited for this form.
				this.onJyokenZero += new JyokenZero(Zero);
			}

			/// <summary>
			/// 項目のレコードがゼロか
			/// </summary>
			/// <param name="fieldname_"></param>
			/// <param name="dm_"></param>
			/// <param name="recno_"></param>
			/// <returns></returns>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				switch (fieldname_.ToString())
				{
					// H05020_T_1表、H05020_T_2表、H05020_T_3表
					case "H05020_T_1_7_1":
					case "H05020_T_1_7_2":
					case "H05020_T_1_7_3":
					case "H05020_T_1_7_4":
					case "H05020_T_2_7_1":
					case "H05020_T_2_7_2":
					case "H05020_T_2_7_3":
					case "H05020_T_2_7_4":
					case "H05020_T_3_7_1":
					case "H05020_T_3_7_2":
					case "H05020_T_3_7_3":
					case "H05020_T_3_7_4":
						// Tables 1 to 3, rows 1 to 4: true when column 2 of the same table (要素１)
						// and row (要素３) is non-zero.
						return dm_[String.Format("H05020_T_{0}_2_{1}", fieldname_.要素１, fieldname_.要素３)].C != 0;

					case "H05020_T_1_7_5":
						// These row 5 and 6 cases each test a single fixed column 3 cell rather
						// than the field's own row.
						return dm_["H05020_T_1_3_4"].C != 0;

					case "H05020_T_3_7_5":
						return dm_[String.Format("H05020_T_{0}_3_1", fieldname_.要素１)].C != 0;

					case "H05020_T_2_7_6":
						return dm_["H05020_T_2_3_2"].C != 0;

					// H05020_T_4表
					case "H05020_T_4_7_1":
					case "H05020_T_4_7_2":
					case "H05020_T_4_7_3":
					case "H05020_T_4_7_4":
						// Tests column 2 plus column 3 of the row, so amounts of opposite sign
						// cancel: 50 + (-50) gives false.
						return (dm_[String.Format("H05020_T_4_2_{0}", fieldname_.要素３)].C + dm_[String.Format("H05020_T_4_3_{0}", fieldname_.要素３)].C != 0);

					case "H05020_T_4_7_5":
						return dm_["H05020_T_4_3_5"].C != 0;

					// H05020_T_5表、H05020_T_6表
					case "H05020_T_5_7_1":
					case "H05020_T_5_7_2":
					case "H05020_T_5_7_3":
					case "H05020_T_5_7_4":
					case "H05020_T_5_7_5":
					case "H05020_T_6_7_1":
					case "H05020_T_6_7_2":
					case "H05020_T_6_7_3":
					case "H05020_T_6_7_4":
					case "H05020_T_6_7_5":
					case "H05020_T_6_7_6":
						// Same sum test for tables 5 and 6, with 要素１ choosing the table.
						return (dm_[String.Format("H05020_T_{0}_2_{1}", fieldname_.要素１, fieldname_.要素３)].C + dm_[String.Format("H05020_T_{0}_3_{1}", fieldname_.要素１, fieldname_.要素３)].C != 0);

					// H05020_T_7表
					case "H05020_T_7_2_7":
						return dm_["H05020_T_7_1_2"].C + dm_["H05020_T_7_1_5"].C != 0;

					// H05020_T_8表
					case "H05020_T_8_6_1":
						return dm_["H05020_T_8_2_1"].C != 0;
					case "H05020_T_8_6_2":
						return dm_["H05020_T_8_2_2"].C != 0;
					case "H05020_T_8_6_3":
						// Row 3 of table 8 sums two column 3 cells, so they can cancel.
						return dm_["H05020_T_8_3_2"].C + dm_["H05020_T_8_3_4"].C != 0;

					default:
						{
							// Every field not listed returns false.
							return false;
						}
				}
			}
		}

		#endregion
	}
}
