/*
 * Lays out one form from the table named by the ID plus "1", four rows to a page. The draw class
 * finds the last row, in VIEWIDX order, that has data in any C column. It turns that row's
 * position into MaxPageNo and keeps every row, trailing blanks included, as its only row group.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// 帳票クラス：PrintH14050
	/// </summary>
	public class PrintH14050 : PrintClass
	{
		public PrintH14050(string id, DataManager dm)
			: base(id, dm)
		{
			this.DrawClasses.Add(new DrawH14050(this.ID, PrintHojin.PRINTDATADLL, dm));
		}

		#region 帳票描画クラス
		/// <summary>
		/// 描画クラス：DrawH14050
		/// </summary>
		private class DrawH14050 : HojinDrawClass
		{
			public DrawH14050(string id, string printDll, DataManager dm)
				: base(id, printDll, dm)
			{
				string tableName = id + "1";
				int prtMaxView = 4;

				int maxDataview = RecordCount(dm.T.Tables[tableName],"");
				if (maxDataview > 0)
				{
					// With data up to the 6th row, (6 + 3) / 4 = 2 pages; when no row has data,
					// MaxPageNo keeps the base value.
					this.MaxPageNo = (maxDataview + prtMaxView - 1) / prtMaxView;
				}

				// viewレコードを格納する(印刷順)
				this.DataRows = new DataRow[1][];
				this.DataRows[0] = dm.T.Tables[tableName].Select("", "VIEWIDX");
			}

			/// <summary>
			///	明細の有無判定
			/// </summary>
			/// <param name="table">判定するDataTable</param>
			/// <param name="filter">条件文字列</param>
			/// <returns>最大行数</returns>
			private int RecordCount(DataTable table,string filter)
			{
			
				// Returns the 1-based position of the last row with data, or 0 when none has any;
				// scanning from the end lets the first hit end the search.
				DataRow[] TRows = table.Select(filter,"VIEWIDX");  // 該当するデータを正しい順で列挙する

				for (int ptr1 = TRows.Length; ptr1 > 0; ptr1--)
				{
					//明細全項目
					bool find = false;
					// find is set by each C column and tested at once, so one filled column is
					// enough to count the row; columns not starting with C are skipped.
					foreach (DataColumn TCol in table.Columns)
					{
						if (TCol.ColumnName[0] == 'C')
						{
							if (TCol.DataType.Equals(typeof(System.Int16)) || TCol.DataType.Equals(typeof(System.Int32)) || TCol.DataType.Equals(typeof(System.Int64)))
							{
								find = !(TRows[ptr1 - 1][TCol.ColumnName].Equals((int)0));
							}
							else if (TCol.DataType.Equals(typeof(decimal)))
							{
								find = !(TRows[ptr1 - 1][TCol.ColumnName].Equals((decimal)0));
							}
							else if (TCol.DataType.Equals(typeof(string)))
							{
								switch (TCol.ColumnName)
								{
									case "C7":		//カナ
									case "C14":		//申告区分
									case "C15":		//事業年度（自）
									case "C16":		//事業年度（至）
									case "C17":		//修正前の税額の計算の基礎となった年月日
									case "C18":		//所得の（金額又は税額）の更正年月日
									case "C19":		//年月日
									case "C20":		//法人区分
									case "C21":		//法人種目
									case "C22":		//資本等が100億円以上か
									case "C23":		//神戸市内に本店所在か
									case "C24":		//自己株式消却のみか
									case "C25":		//完全支配関係名称
									case "C26":		//完全支配関係種類
									case "C27":		//提出年月日
									case "C28":		//納付年月日1
									case "C29":		//納付年月日2
									case "C30":		//納付年月日3
									case "C31":		//納付年月日4
									case "C32":		//納付年月日5
									case "C33":		//修正理由
										decimal work;
										// These columns are blank when they parse as zero: "0" or
										// "0.00" is blank, while "5" or "abc" is data. DBNull
										// reads as "" and fails the parse, so it is blank too.
										if (decimal.TryParse(TRows[ptr1-1][TCol.ColumnName].ToString(),out work))
										{
											find = !(work==0);
										}
										else
										{
											find = !String.IsNullOrEmpty(TRows[ptr1 - 1][TCol.ColumnName].ToString());
										}
										break;
									default:
										// Other string columns count as data whenever they are
										// non-empty, so "0" counts here.
										find = !String.IsNullOrEmpty(TRows[ptr1 - 1][TCol.ColumnName].ToString());
										break;
								}
							}
							else if (TCol.DataType.Equals(typeof(byte)))
							{
								find = !(TRows[ptr1 - 1][TCol.ColumnName].Equals((byte)0));
							}

							if (find)
							{

								return ptr1;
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
