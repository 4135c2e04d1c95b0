/*
 * Prints one form from the table named by the ID plus "1", three rows per page. The draw class has
 * its own static RecordCount, which finds the last row in VIEWIDX order with data in any column
 * from C1 to C200. The constructor turns that position into MaxPageNo, then keeps every row,
 * sorted the same way, as the single row group.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// 別表二（一） 同族会社等の判定に関する明細書
	/// </summary>
	public class PrintH17310 : PrintClass
	{
		public PrintH17310(string id, DataManager dm)
			: base(id, dm)
		{
			this.DrawClasses.Add(new DrawH17310(this.ID, PrintHojin.PRINTDATADLL, dm));
		}

		#region 帳票描画クラス
		/// <summary>
		/// 描画クラス：DrawH17310
		/// </summary>
		private class DrawH17310 : HojinDrawClass
		{
			public DrawH17310(string id, string printDll, DataManager dm)
				: base(id, printDll, dm)
			{
				string tableName = id + "1";
				int prtMaxView = 3;

				int maxDataview = RecordCount(dm.T.Tables[tableName],"");
				if (maxDataview > 0)
				{
					// With data up to the 5th row, (5 + 2) / 3 = 2 pages; with no data, MaxPageNo
					// is not set here.
					this.MaxPageNo = (maxDataview + prtMaxView - 1) / prtMaxView;
				}

				// viewレコードを格納する(印刷順)
				this.DataRows = new DataRow[1][];
				this.DataRows[0] = dm.T.Tables[tableName].Select("", "VIEWIDX");
			}

			/// <summary>
			/// PrintH17310専用
			/// DataTableから参照できる最大行数を求める
			/// 条件　：　	左詰めでC1～C200を参照
			/// 条件２	：	文字列型の場合は命令文を文字列型と判定するため
			///			：	migrationControl.vbで文字列型に統一された変換対象の要素を定義
			/// </summary>
			/// <param name="dataTable_"></param>最大行数を求めるDataTable
			/// <param name="filter_"></param>フィルタ文字列
			public static int RecordCount(DataTable dataTable_, string filter_)
			{
				bool status;

				DataRow[] rows = dataTable_.Select(filter_, "VIEWIDX");  // 該当するデータを正しい順で列挙する

				// Scanning backwards means the first row found with data is the answer, returned
				// as a 1-based position.
				for (var row = rows.Length; row > 0; row -= 1)
				{
					//明細全項目
					status = false;
					foreach (DataColumn column in dataTable_.Columns)
					{
						// Every column starting with C must have an integer after the C, since
						// Convert.ToInt32 throws otherwise; a value only in C201 or higher does
						// not count.
						if (column.ColumnName[0] == 'C' &&
							System.Convert.ToInt32(column.ColumnName.Substring(1)) <= 200)
						{
							if (column.DataType.Equals(typeof(System.Int16)) || column.DataType.Equals(typeof(System.Int32)) || column.DataType.Equals(typeof(System.Int64)))
							{
								status = !(rows[row - 1][column.ColumnName].Equals((int)0));
							}
							else if (column.DataType.Equals(typeof(decimal)))
							{
								status = !(rows[row - 1][column.ColumnName].Equals((decimal)0));
							}
							else if (column.DataType.Equals(typeof(string)))
							{
								// Any non-empty string counts as data, including "0"; DBNull reads
								// as an empty string.
								status = !string.IsNullOrEmpty(rows[row - 1][column.ColumnName].ToString());
							}
							else if (column.DataType.Equals(typeof(byte)))
							{
								status = !(rows[row - 1][column.ColumnName].Equals((byte)0));
							}

							if (status == true)
							{

								return row;
							}
						}
					}
				}
				return 0;
			}

		}
		#endregion 帳票描画クラスここまで
	}
}
