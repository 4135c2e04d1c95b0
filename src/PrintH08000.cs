/*
 * Sets up the drawing class for the H08000 layout. Its constructor loads the rows of four detail
 * tables, ordered by VIEWIDX, into DataRows and raises MaxPageNo to the page count needed by the
 * longest table at four rows per page. After that, JyokenPrint only trims trailing fractional
 * zeros from the text of listed fields.
 */
using System;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using static Hand.Fendevio.Lambda.Print.DrawClass;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
	#region -- 印刷I/F実装クラス --

	/// <summary>印刷I/F実装クラス</summary>
	internal class PrintH08000 : PrintClass
	{
		#region -- コンストラクタ --

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id_"></param>
		/// <param name="dm_"></param>
		public PrintH08000( string id_, DataManager dm_)
			: base(id_, dm_)
		{
			this.drawClasses.Add( new DrawH08000( id_, PrintHojin.PRINTDATADLL, dm_ ) );
		}

		#endregion

		#region -- 作帳詳細クラス --

		/// <summary>
		/// 作帳詳細クラス（特殊印刷前のタイミングで使用する例）
		/// </summary>
		private class DrawH08000 : HojinDrawClass
		{
			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="id_"></param>
			/// <param name="dm_"></param>
			public DrawH08000( string id_, string printdll_, DataManager dm_)
				: base( id_, printdll_, dm_ )
			{
				// DataRows and MaxPageNo are not declared in this class. Each table's index in
				// DataRows matches its position in the i, u and k arrays below. An empty filter
				// selects every row of the table.
				DataRows = new DataRow[4][];
				DataRows[0] = dm_.T.Tables["H080001"].Select(string.Empty, "VIEWIDX");
				DataRows[1] = dm_.T.Tables["H080002"].Select(string.Empty, "VIEWIDX");
				DataRows[2] = dm_.T.Tables["H080003"].Select(string.Empty, "VIEWIDX");
				DataRows[3] = dm_.T.Tables["H080004"].Select(string.Empty, "VIEWIDX");


				// Holds the row count of each table, at the same index as that table in DataRows.
				int[] i = new int[4];
				i[2] = PrintUtility.RecordCount(dm_.T.Tables["H080003"], string.Empty);
				i[1] = PrintUtility.RecordCount(dm_.T.Tables["H080002"], string.Empty);
				i[0] = PrintUtility.RecordCount(dm_.T.Tables["H080001"], string.Empty);
				i[3] = PrintUtility.RecordCount(dm_.T.Tables["H080004"], string.Empty);


				//項目データは項目指定として４行単位（SHEET行単位）とする
				int[] u = new int[] { 4, 4, 4, 4 };
				int[] k = new int[] { 1, 1, 1, 1 };
				for (int w = 0; w < i.Length; ++w)
				{
					// This computes the ceiling of the row count divided by the page size. With 9
					// rows and 4 per page, (9+3)/4 gives 3 pages, and 0 rows give 0. MaxPageNo
					// only grows, so counts of 9, 2, 0 and 5 leave it at 3 or more.
					k[w] = (i[w] + (u[w] - 1)) / u[w];//ceil
					MaxPageNo = Math.Max( MaxPageNo, k[w] );

					// A table of four rows or fewer fits on one page, so its k entry is reset to
					// 0. This happens after MaxPageNo has already been updated.
					if (i[w] <= u[w])
					{
						//指定数以下なら、
						k[w] = 0;//繰り返し要素はNG

					}
				}
				this.onJudgeJyoken += new judgeJyoken( JyokenPrint );
			}

			/// <summary>
			/// 条件式による印字処理
			/// </summary>
			public void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				string[] split;
				// Applies the same trimming as the H06600 handler. For example, "3.40" prints as
				// "3.4" and "3.00" prints as "3". Fields not listed are left untouched.
				switch (outrec_.FieldName.ToString())
				{
					case "H08000_D_1_C6":
					case "H08000_D_2_C4":
					case "H08000_D_2_C19":
					case "H08000_D_4_C7":
					case "H08000_T_4_1_5":
						// 小数点以下の値が0のとき、非表示
						split = outrec_.Text[0].Split('.');
						if (split.Length > 1)
						{
							var value = split[1].TrimEnd('0');
							outrec_.Text[0] = split[0] + (value != "" ? string.Format(".{0}", value) : "");
						}
						break;
				}
			}
		}
        #endregion
    }

    #endregion
}
