/*
 * Registers one drawing class for the H06601 layout, whose only hook is Zero. For each listed
 * field, Zero decides whether another field of the H06600 group in the DataManager has a nonzero C
 * value. Some cases map directly to a fixed key, and one group builds its key from the field's
 * 要素３.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using static Hand.Fendevio.Lambda.Print.DrawClass;

namespace Hand.Fendevio.Hojin37
{
	#region -- 印刷I/F実装クラス --

	/// <summary>印刷I/F実装クラス</summary>
	internal class PrintH06601 : PrintClass
	{
		#region -- コンストラクタ --

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id_"></param>
		/// <param name="dm_"></param>
		public PrintH06601( string id_, DataManager dm_)
			: base(id_, dm_)
		{
			this.drawClasses.Add( new DrawH06601( id_, PrintHojin.PRINTDATADLL, dm_ ) );
		}

		#endregion

		#region -- 作帳詳細クラス --

		/// <summary>
		/// 作帳詳細クラス
		/// </summary>
		private class DrawH06601 : HojinDrawClass
		{
			#region コンストラクタ

            public DrawH06601(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
                // Only the Zero handler is attached; no JyokenPrint hook is registered for this
                // layout.
                this.onJyokenZero += new JyokenZero(Zero);
			}

			#endregion

			#region Zero設定処理
			/// <summary>(0)項目の印刷処理</summary>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				// Every key read here belongs to the H06600 group, even though this class is
				// H06601. Fields not listed return false.
				switch (fieldname_.ToString())
				{
					case "H06600_T_2_1_4":
					case "H06600_T_2_1_5":
						return dm_["H06600_T_2_1_1"].C != 0;
					case "H06600_T_2_3_1":
						return dm_["H06600_T_2_5_2"].C != 0;
					case "H06600_T_2_6_1":
					case "H06600_T_2_6_2":
						return dm_["H06600_T_2_5_2"].C != 0;
					case "H06600_T_3_7_3":
						return dm_["H06600_T_3_6_2"].C != 0;
					case "H06600_T_4_2_1":
					case "H06600_T_4_4_1":
						return dm_["H06600_T_4_3_2"].C != 0;
					case "H06600_T_4_2_2":
					case "H06600_T_4_4_2":
						return dm_["H06600_T_4_3_4"].C != 0;
					case "H06600_T_6_4_1":
					case "H06600_T_6_4_2":
					case "H06600_T_6_4_3":
					case "H06600_T_6_4_4":
					case "H06600_T_6_4_5":
					case "H06600_T_6_4_6":
					case "H06600_T_6_4_7":
					case "H06600_T_6_4_8":
					case "H06600_T_6_4_9":
					case "H06600_T_6_4_10":
						//新補正区分
						var recno = (int.Parse(fieldname_.要素３) + 1).ToString();
						return dm_["H06600_T_6_2_" + recno].C != 0;
					case "H06600_T_6_4_99":
						return dm_["H06600_T_6_2_99"].C != 0;
					case "H06600_T_6_4_100":
						//金額０円（丸残計が０円）――――――　該当あるは２重に出力されないように作成
						return dm_["H06600_T_6_2_99"].C != 0 ||
							dm_["H06600_T_6_2_11"].C != 0;
					default:
						return false;
				}
			}
			#endregion

		}

		#endregion
	}
	#endregion
}
