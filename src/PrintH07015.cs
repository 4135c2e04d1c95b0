/*
 * Registers one drawing class for the H07015 layout and attaches a Zero handler. For four listed
 * fields, the handler checks the matching T_4_2 field, chosen through the field name's 要素３, for a
 * nonzero C value in the DataManager.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using static Hand.Fendevio.Lambda.Print.DrawClass;

namespace Hand.Fendevio.Hojin37
{
	#region -- 印刷I/F実装クラス --

	/// <summary>印刷I/F実装クラス</summary>
	internal class PrintH07015 : PrintClass
	{
		#region -- コンストラクタ --

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id"></param>
		/// <param name="dm"></param>
		public PrintH07015( string id, DataManager dm)
			: base(id, dm)
		{
			this.drawClasses.Add( new DrawH07015( id, PrintHojin.PRINTDATADLL, dm ) );
		}

		#endregion

		#region -- 作帳詳細クラス --

		/// <summary>
		/// 作帳作成クラス
		/// </summary>
		private class DrawH07015 : HojinDrawClass
		{
			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="id"></param>
			/// <param name="dm"></param>
			public DrawH07015( string id, string printdll, DataManager dm)
				: base( id, printdll, dm )
			{
				this.onJyokenZero += new JyokenZero( Zero );
			}

			/// <summary>(0)項目の印刷処理</summary>
			private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
			{
				switch (fieldname.ToString())
				{
					case "H07015_T_4_3_1":
					case "H07015_T_4_4_1":
					case "H07015_T_4_3_2":
					case "H07015_T_4_4_2":
						// The four fields map by 要素３ alone. If 要素３ is 2, both T_4_3_2 and T_4_4_2
						// read H07015_T_4_2_2. Unlike the H07010 rule, no offset is added, and the
						// value is concatenated without parsing.
						return dm["H07015_T_4_2_" + fieldname.要素３].C != 0;
				}
				return false;
			}
        }
        #endregion
    }

    #endregion
}
