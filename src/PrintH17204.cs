/*
 * Prints one form from the fixed table H172014 at three rows per page. PrintUtility.RecordCount
 * sets the page count, and the whole table, sorted by VIEWIDX, is the one row group.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// 中心法人である媒介中継法人等の通算個別帰属額の明細書（三）
	/// </summary>
	public class PrintH17204 : PrintClass
	{
		public PrintH17204(string id, DataManager dm)
			: base(id, dm)
		{
			this.DrawClasses.Add(new DrawH17204(this.ID, PrintHojin.PRINTDATADLL, dm));
		}

		#region 帳票描画クラス
		/// <summary>
		/// 描画クラス：DrawH17204
		/// </summary>
		private class DrawH17204 : HojinDrawClass
		{
			public DrawH17204(string id, string printDll, DataManager dm)
				: base(id, printDll, dm)
			{
				string tableName = "H172014";
				int prtMaxView = 3;

				int maxDataview = PrintUtility.RecordCount(dm.T.Tables[tableName], "");
				if (maxDataview > 0)
				{
					// A count of 4 gives (4 + 2) / 3 = 2 pages and a count of 3 gives 1; with 0,
					// the base value of MaxPageNo stays.
					this.MaxPageNo = (maxDataview + prtMaxView - 1) / prtMaxView;
				}

				// viewレコードを格納する(印刷順)
				this.DataRows = new DataRow[1][];
				this.DataRows[0] = dm.T.Tables[tableName].Select("", "VIEWIDX");
			}
		}
		#endregion 帳票描画クラスここまで
	}
}
