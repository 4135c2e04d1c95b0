/*
 * Defines four print classes, each with one drawer. Three of them read the table named by the
 * drawer id plus "1" in VIEWIDX order. They derive the page count from a fixed number of detail
 * rows per page: 10 for H05011 and 5 for H06590 and H06560. H06560 also registers a zero handler
 * for its limit fields. H06570 sets nothing beyond what HojinDrawClass does.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// 印刷一般クラスクラスです。
	/// </summary>
	public class PrintH05011 : PrintClass
	{
		/// <summary>
		/// 印刷表の初期化を行います。
		/// </summary>
		/// <param name="id">印刷ID</param>
		/// <param name="dm">データマネージャー</param>
		public PrintH05011(string id, DataManager dm)
			: base(id, dm)
		{
			// 表示の作成
			this.DrawClasses.Add(new DrawH05011(this.ID, PrintHojin.PRINTDATADLL, dm));
		}
		private class DrawH05011 : HojinDrawClass
		{
			public DrawH05011(string id, string printDll, DataManager dm)
				: base(id, printDll, dm)
			{
				// The detail table name is the drawer id plus "1"; for example, H05011 reads
				// H050111.
				string bunsyo_id = id + "1";
				//１ページの明細行数
				int row = 10;

				int RowsCount = Lambda.Print.PrintUtility.RecordCount(dm.T.Tables[bunsyo_id], "");
				// Ceiling division: 25 rows at 10 per page give (25+9)/10 = 3 pages. With no rows,
				// MaxPageNo keeps whatever HojinDrawClass set.
				if (RowsCount > 0)
				{
					//明細行数からページ数を算出
					this.MaxPageNo = (RowsCount + row - 1) / row;
				}

				this.DataRows = new System.Data.DataRow[1][];
				this.DataRows[0] = dm.T.Tables[bunsyo_id].Select("", "VIEWIDX");
			}
		}
	}

	/// <summary>
	/// 印刷一般クラスクラスです。
	/// </summary>
	public class PrintH06590 : PrintClass
	{
		/// <summary>
		/// 印刷表の初期化を行います。
		/// </summary>
		/// <param name="id">印刷ID</param>
		/// <param name="dm">データマネージャー</param>
		public PrintH06590(string id, DataManager dm)
			: base(id, dm)
		{
			// 表示の作成
			this.DrawClasses.Add(new DrawH06590(this.ID, PrintHojin.PRINTDATADLL, dm));
		}
		private class DrawH06590 : HojinDrawClass
		{
			public DrawH06590(string id, string printDll, DataManager dm)
				: base(id, printDll, dm)
			{
				string bunsyo_id = id + "1";
				//１ページの明細行数
				int row = 5;

				int RowsCount = Lambda.Print.PrintUtility.RecordCount(dm.T.Tables[bunsyo_id], "");
				// Same ceiling division at 5 rows per page: 11 rows give 3 pages.
				if (RowsCount > 0)
				{
					//明細行数からページ数を算出
					this.MaxPageNo = (RowsCount + row - 1) / row;
				}

				this.DataRows = new System.Data.DataRow[1][];
				this.DataRows[0] = dm.T.Tables[bunsyo_id].Select("", "VIEWIDX");
			}
		}
	}

	/// <summary>
	/// 印刷一般クラスクラスです。
	/// </summary>
	public class PrintH06560 : PrintClass
	{
		/// <summary>
		/// 印刷表の初期化を行います。
		/// </summary>
		/// <param name="id">印刷ID</param>
		/// <param name="dm">データマネージャー</param>
		public PrintH06560(string id, DataManager dm)
			: base(id, dm)
		{
			// 表示の作成
			this.DrawClasses.Add(new DrawH06560(this.ID, PrintHojin.PRINTDATADLL, dm));
		}
		private class DrawH06560 : HojinDrawClass
		{
			public DrawH06560(string id, string printDll, DataManager dm)
				: base(id, printDll, dm)
			{
				string bunsyo_id = id + "1";
				//１ページの明細行数
				int row = 5;

				int RowsCount = Lambda.Print.PrintUtility.RecordCount(dm.T.Tables[bunsyo_id], "");
				// With 5 rows per page, 5 rows give 1 page and 6 give 2.
				if (RowsCount > 0)
				{
					//明細行数からページ数を算出
					this.MaxPageNo = (RowsCount + row - 1) / row;
				}

				this.DataRows = new System.Data.DataRow[1][];
				this.DataRows[0] = dm.T.Tables[bunsyo_id].Select("", "VIEWIDX");

				// 限度額の0はブランクにする
				this.onJyokenZero += new DrawClass.JyokenZero(Zero);
			}
			private bool Zero(Lambda.Print.FieldNameClass fieldname, DataManager dm, int recno)
			{
				switch (fieldname.ToString())
				{
					case "H06560_T_3_4_1":
					case "H06560_T_3_4_2":
					case "H06560_T_3_4_3":
					case "H06560_T_3_4_4":
					case "H06560_T_3_4_5":
					case "H06560_T_3_4_6":
					case "H06560_T_3_4_7":
						// For fields 1 to 7, the T_3_2 field numbered one above 要素３ decides. The
						// handler returns true only when that value is non-zero.
						return (dm[string.Format("H06560_T_3_2_{0}", int.Parse(fieldname.要素３) + 1)].C != 0);
					case "H06560_T_3_4_80":
					case "H06560_T_3_4_90":
						// For 80 and 90, the T_3_2 field with the same 要素３ decides. Field 99
						// returns true when either the 80 or the 90 value is non-zero, and every
						// other field returns false.
						return (dm[string.Format("H06560_T_3_2_{0}", fieldname.要素３)].C != 0);
					case "H06560_T_3_4_99":
						return (dm["H06560_T_3_2_80"].C != 0 || dm["H06560_T_3_2_90"].C!=0);
					default:
						return false;
				}
			}
		}
	}

	/// <summary>
	/// 印刷一般クラスクラスです。
	/// </summary>
	public class PrintH06570 : PrintClass
	{
		/// <summary>
		/// 印刷表の初期化を行います。
		/// </summary>
		/// <param name="id">印刷ID</param>
		/// <param name="dm">データマネージャー</param>
		public PrintH06570(string id, DataManager dm)
			: base(id, dm)
		{
			// 表示の作成
			this.DrawClasses.Add(new DrawH06570(this.ID, PrintHojin.PRINTDATADLL, dm));
		}
		private class DrawH06570 : HojinDrawClass
		{
			/// <summary>
			/// Passes straight through to HojinDrawClass; no rows, page count or handlers are set
			/// here.
			/// </summary>
			public DrawH06570(string id, string printDll, DataManager dm)
				: base(id, printDll, dm)
			{

			}
		}
	}
}
