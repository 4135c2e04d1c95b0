/*
 * Prints one form from the table named by the ID plus "1", three rows per page, and registers Zero
 * on onJyokenZero. Zero ties each of the fields H17205_T_2_6_1 to _9, and _99, to a matching
 * H17205_T_2_2 field in the data manager. It returns whether that field's C value is nonzero.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// 通算法人の変更等の前に生じた清算中加算額等の損金不算入額の計算書兼繰越額の明細書(三)
	/// </summary>
	public class PrintH17205 : PrintClass
	{
		public PrintH17205(string id, DataManager dm)
			: base(id, dm)
		{
			this.DrawClasses.Add(new DrawH17205(this.ID, PrintHojin.PRINTDATADLL, dm));
		}

		#region 帳票描画クラス
		/// <summary>
		/// 描画クラス：DrawH17205
		/// </summary>
		private class DrawH17205 : HojinDrawClass
		{
			public DrawH17205(string id, string printDll, DataManager dm)
				: base(id, printDll, dm)
			{
				string tableName = id + "1";
				int prtMaxView = 3;

				int maxDataview = PrintUtility.RecordCount(dm.T.Tables[tableName], "");
				if (maxDataview > 0)
				{
					this.MaxPageNo = (maxDataview + prtMaxView - 1) / prtMaxView;
				}

				// viewレコードを格納する(印刷順)
				this.DataRows = new DataRow[1][];
				this.DataRows[0] = dm.T.Tables[tableName].Select("", "VIEWIDX");

				// 条件付き出力有判定処理を登録する
				onJyokenZero += Zero;
			}

			private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
			{
				
				int kijyunIndex;
				switch (fieldname.ToString())
				{
					case "H17205_T_2_6_1":
					case "H17205_T_2_6_2":
					case "H17205_T_2_6_3":
					case "H17205_T_2_6_4":
					case "H17205_T_2_6_5":
					case "H17205_T_2_6_6":
					case "H17205_T_2_6_7":
					case "H17205_T_2_6_8":
					case "H17205_T_2_6_9": // 基準法人指定(2)
						// The index is fieldname.要素３ plus one, so if 要素３ is "3" the test reads
						// H17205_T_2_2_4; int.Parse throws if 要素３ is not an integer.
						kijyunIndex = int.Parse(fieldname.要素３) + 1;
						//同名に1を足してKを取得し、（２）、（６）の同名欄が０でないならば印刷する。
						return (dm[string.Format("H17205_T_2_2_{0}", kijyunIndex)].C != 0);
					case "H17205_T_2_6_99":
						// The total has no offset: _99 checks _99 directly.
						return (dm["H17205_T_2_2_99"].C != 0);//合計
						
					default:
						return false;
				}

			}

		}
		#endregion 帳票描画クラスここまで
	}
}
