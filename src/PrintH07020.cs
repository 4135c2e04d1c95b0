/*
 * Registers one drawing class for the H07020 layout and attaches a Zero handler. For each listed
 * field, the handler checks whether a related H07020 field in the DataManager has a nonzero C
 * value. Most cases use a fixed key, while the T_4_4 group builds its key from 要素３.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using static Hand.Fendevio.Lambda.Print.DrawClass;

namespace Hand.Fendevio.Hojin37
{
	#region -- 印刷I/F実装クラス --

	/// <summary>印刷I/F実装クラス</summary>
	internal class PrintH07020 : PrintClass
	{
		#region -- コンストラクタ --

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id_"></param>
		/// <param name="dm_"></param>
		public PrintH07020( string id_, DataManager dm_)
			: base(id_, dm_)
		{
			this.drawClasses.Add( new DrawH07020( id_, PrintHojin.PRINTDATADLL, dm_ ) );
		}

		#endregion

		#region -- 作帳詳細クラス --

		/// <summary>
		/// 作帳作成クラス
		/// </summary>
		private class DrawH07020 : HojinDrawClass
		{
			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="id_"></param>
			/// <param name="dm_"></param>
			public DrawH07020( string id_, string printdll_, DataManager dm_)
				: base( id_, printdll_, dm_ )
			{

				this.onJyokenZero += new JyokenZero( Zero );
			}

			/// <summary>(0)項目の印刷処理</summary>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				switch (fieldname_.ToString())
				{
					// Some of these rules point to fields that have rules of their own. For
					// example, T_1_2_7 depends on T_1_2_5, which depends on T_1_2_4. Each check
					// still reads only the C value of the one field it names.
					case "H07020_T_1_2_1":
						return dm_["H07020_T_1_1_5"].C != 0;
					case "H07020_T_1_2_5":
						return dm_["H07020_T_1_2_4"].C != 0;
					case "H07020_T_1_2_7":
						return dm_["H07020_T_1_2_5"].C != 0;
					case "H07020_T_2_1_6":
						return dm_["H07020_T_2_1_5"].C != 0;
					case "H07020_T_2_2_3":
						return dm_["H07020_T_2_2_2"].C != 0;
					case "H07020_T_2_2_6":
						return dm_["H07020_T_2_2_3"].C != 0;
					case "H07020_T_4_4_1":
					case "H07020_T_4_4_2":
					case "H07020_T_4_4_3":
					case "H07020_T_4_4_4":
					case "H07020_T_4_4_5":
					case "H07020_T_4_4_6":
					case "H07020_T_4_4_7":
					case "H07020_T_4_4_8":
					case "H07020_T_4_4_9":
					case "H07020_T_4_4_10":
						// 要素３ is inserted with no offset. If 要素３ is 4, T_4_4_4 is checked against
						// H07020_T_4_2_4.
						return dm_[string.Format("H07020_T_4_2_{0}", fieldname_.要素３)].C != 0;
					
				}
				return false;
			}
		}
		#endregion
	}

    #endregion
}
