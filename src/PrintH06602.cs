/*
 * Registers one drawing class for the H06602 layout and attaches a Zero handler. The handler has a
 * single rule: field H06602_T_1_2_4 depends on whether H06602_T_1_2_1 has a nonzero C value in the
 * DataManager.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using static Hand.Fendevio.Lambda.Print.DrawClass;

namespace Hand.Fendevio.Hojin37
{
	#region -- 印刷I/F実装クラス --

	/// <summary>印刷I/F実装クラス</summary>
	internal class PrintH06602 : PrintClass
	{
		#region -- コンストラクタ --

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id_"></param>
		/// <param name="dm_"></param>
		public PrintH06602( string id_, DataManager dm_)
			: base(id_, dm_)
		{
			this.drawClasses.Add( new DrawH06602( id_, PrintHojin.PRINTDATADLL, dm_ ) );
		}

		#endregion

		#region -- 作帳詳細クラス --

		/// <summary>
		/// 作帳詳細クラス
		/// </summary>
		private class DrawH06602 : HojinDrawClass
        {
            #region コンストラクタ
			public DrawH06602(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
                this.onJyokenZero += new JyokenZero(Zero);
			}
            #endregion

			#region (0)項目の印刷処理
			/// <summary>(0)項目の印刷処理</summary>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				// H06602_T_1_2_4 is the only field with a rule. Every other field name reaches the
				// default branch and returns false.
				switch (fieldname_.ToString())
				{
					case "H06602_T_1_2_4":
						return dm_["H06602_T_1_2_1"].C != 0;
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
