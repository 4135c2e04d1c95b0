/*
 * Prints one form from the fixed table H172013, three rows to a page. The page count is taken from
 * PrintUtility.RecordCount, and all rows are kept in VIEWIDX order as the single row group.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// 別表十七(四)の二（三） 別表十七(四)の三（三）
	/// </summary>
	public class PrintH17203 : PrintClass
	{
		public PrintH17203(string id, DataManager dm)
			: base(id, dm)
		{
			this.DrawClasses.Add(new DrawH17203(this.ID, PrintHojin.PRINTDATADLL, dm));
		}

		#region 帳票描画クラス
		/// <summary>
		/// 描画クラス：DrawH17203
		/// </summary>
		private class DrawH17203 : HojinDrawClass
		{
			public DrawH17203(string id, string printDll, DataManager dm)
				: base(id, printDll, dm)
			{
				string tableName = "H172013";
				int prtMaxView = 3;

				int maxDataview = PrintUtility.RecordCount(dm.T.Tables[tableName], "");
				if (maxDataview > 0)
				{
					// Ceiling division: a count of 7 gives (7 + 2) / 3 = 3 pages; a count of 0
					// leaves MaxPageNo at the base value.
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
