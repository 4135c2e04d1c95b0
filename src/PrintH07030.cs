/*
 * Registers one drawing class for the H07030 layout and attaches a Zero handler. For each listed
 * field, the handler checks whether a related H07030 field in the DataManager has a nonzero C
 * value. Two fields share one fixed key, and the T_2_4 group builds its key from 要素３.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using static Hand.Fendevio.Lambda.Print.DrawClass;

namespace Hand.Fendevio.Hojin37
{
	#region -- 印刷I/F実装クラス --

	/// <summary>印刷I/F実装クラス</summary>
	internal class PrintH07030 : PrintClass
	{
		#region -- コンストラクタ --

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id_"></param>
		/// <param name="dm_"></param>
		public PrintH07030( string id_, DataManager dm_)
			: base(id_, dm_)
		{
			this.drawClasses.Add( new DrawH07030( id_, PrintHojin.PRINTDATADLL, dm_ ) );
		}

		#endregion

		#region -- 作帳詳細クラス --

		/// <summary>
		/// 作帳作成クラス
		/// </summary>
		private class DrawH07030 : HojinDrawClass
		{
			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="id_"></param>
			/// <param name="dm_"></param>
			public DrawH07030( string id_, string printdll_, DataManager dm_)
				: base( id_, printdll_, dm_ )
			{
				this.onJyokenZero += new JyokenZero( Zero );
			}

			/// <summary>(0)項目の印刷処理</summary>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				switch (fieldname_.ToString())
				{
					// T_1_2_8 and T_1_3_1 share a single controlling field, so both give the same
					// result.
					case "H07030_T_1_2_8":
					case "H07030_T_1_3_1":
						return dm_["H07030_T_1_2_7"].C != 0;
					case "H07030_T_2_4_1":
					case "H07030_T_2_4_2":
					case "H07030_T_2_4_3":
					case "H07030_T_2_4_4":
					case "H07030_T_2_4_5":
					case "H07030_T_2_4_6":
					case "H07030_T_2_4_7":
					case "H07030_T_2_4_8":
					case "H07030_T_2_4_9":
					case "H07030_T_2_4_10":
						// The key takes 要素３ unchanged. If 要素３ is 10, T_2_4_10 is checked against
						// H07030_T_2_2_10. Names not listed return false.
						return dm_[string.Format("H07030_T_2_2_{0}", fieldname_.要素３)].C != 0;
					
				}
				return false;
			}
		}
		#endregion
	}

    #endregion
}
