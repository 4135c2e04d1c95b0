/*
 * Registers one drawing class for the H07010 layout and hooks two handlers. Zero decides each
 * listed field from a related H07010 value in the DataManager. JyokenPrint sets IsPrint for data
 * and date records based on the record's own value and the H07010_T_5_1_1 flag. Both handlers take
 * their values from the DataManager passed to each call.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using static Hand.Fendevio.Lambda.Print.DrawClass;

namespace Hand.Fendevio.Hojin37
{
	#region -- 印刷I/F実装クラス --

	/// <summary>印刷I/F実装クラス</summary>
	internal class PrintH07010 : PrintClass
	{
		#region -- コンストラクタ --

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id_"></param>
		/// <param name="dm_"></param>
		public PrintH07010( string id_, DataManager dm_)
			: base(id_, dm_)
		{
			this.drawClasses.Add( new DrawH07010( id_, PrintHojin.PRINTDATADLL, dm_ ) );
		}

		#endregion

		#region -- 作帳詳細クラス --

		/// <summary>
		/// 作帳作成クラス
		/// </summary>
		private class DrawH07010 : HojinDrawClass
		{
			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="id_"></param>
			/// <param name="dm_"></param>
			public DrawH07010( string id_, string printdll_, DataManager dm_)
				: base( id_, printdll_, dm_ )
			{
				this.onJyokenZero += new JyokenZero( Zero );
				this.onJudgeJyoken += new judgeJyoken( JyokenPrint );
			}

			/// <summary>(0)項目の印刷処理</summary>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				switch (fieldname_.ToString())
				{
					case "H07010_T_1_4_1":
					case "H07010_T_1_4_2":
					case "H07010_T_1_4_3":
					case "H07010_T_1_4_4":
					case "H07010_T_1_4_5":
					case "H07010_T_1_4_6":
					case "H07010_T_1_4_7":
					case "H07010_T_1_4_8":
					case "H07010_T_1_4_9":
					case "H07010_T_1_4_10":
					case "H07010_T_1_4_11":
					case "H07010_T_1_4_12":
						// The key is offset by two. If 要素３ is 5, the check reads H07010_T_1_2_7,
						// so fields T_1_4_1 to T_1_4_12 are checked against T_1_2_3 to T_1_2_14
						// when 要素３ runs 1 to 12. int.Parse throws on a non-integer 要素３.
						return dm_[string.Format("H07010_T_1_2_{0}", int.Parse(fieldname_.要素３) + 2 )].C != 0;
					case "H07010_T_1_4_13":
						// T_1_4_13, T_1_4_15 and T_1_4_17 keep the same offset of two, but use
						// fixed keys. T_1_4_14 and T_1_4_16 have no case and return false.
						return dm_["H07010_T_1_2_15"].C != 0;
					case "H07010_T_1_4_15":
						return dm_["H07010_T_1_2_17"].C != 0;
					case "H07010_T_1_4_17":
						return dm_["H07010_T_1_2_19"].C != 0;
					case "H07010_T_2_3_2":
						return dm_["H07010_T_2_1_3"].C != 0;
					case "H07010_T_2_3_1":
						return dm_["H07010_T_2_1_2"].C != 0;
					case "H07010_T_3_3_21":
						return dm_["H07010_T_3_3_19"].C != 0;
					case "H07010_T_3_3_11":
						return dm_["H07010_T_3_3_20"].C != 0;
				}
				return false;
			}

			/// <summary>
			/// 条件式による印字処理
			/// </summary>
			public void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				if (outrec_.Code == DrawCode.Data || outrec_.Code == DrawCode.Date)
				{
					// データ、日付は、データの値が０のとき、/は非表示
					// マーク帳票の場合は、データの値が０ or 提出用のデータ取出しのとき、非表示
					outrec_.IsPrint = (dm_[outrec_.FieldName].C != 0) && (dm_["H07010_T_5_1_1"].I == 0);
				}
			}
		}
		#endregion
	}

	#endregion
}
