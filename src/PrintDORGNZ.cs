/*
 * Builds a two-part print job from one DataManager. The first drawer pages the C060001 rows in
 * VIEWIDX order at 32 rows per page, and the second pages the C200001 rows at 65 rows per page
 * under the id id_ + "_1". Each drawer hooks its own JyokenPrint to onJudgeJyoken. That handler
 * converts the K01000_T_1_1_60 and _61 values with GengoFromShort and writes a "current/max" page
 * counter.
 */
using System.Data;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// 法人住民税納入書（普通徴収）計算表の印刷クラスです。
	/// </summary>
	internal class PrintDORGNZ : Lambda.Print.PrintClass
	{
		/// <summary>
		/// 法人住民税納入書（普通徴収）計算表の印刷クラスの初期化を行います。
		/// </summary>
		/// <param name="id_">識別ID</param>
		/// <param name="dm_">データマネージャー</param>
		public PrintDORGNZ(string id_, Lambda.DataManager dm_) : base(id_, dm_)
		{
			drawClasses.Add(new DrawDORGNZ(id_, PrintHojin.PRINTDATADLL, dm_));
			drawClasses.Add(new DrawOrganizationExtraPage(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
		}

		private class DrawDORGNZ : Lambda.Print.DrawClass
		{
			public DrawDORGNZ(string id_, string printdll_, Lambda.DataManager dm_) : base(id_, printdll_, dm_)
			{
				DataRows = new DataRow[1][];
				DataRows[0] = dm_.T.Tables["C060001"].Select(string.Empty, "VIEWIDX");
				int RowsCount = Lambda.Print.PrintUtility.RecordCount(dm_.T.Tables["C060001"], string.Empty);
				// Ceiling division by 32 rows per page: 33 rows give (33+31)/32 = 2 pages, 32 rows
				// give 1, and an empty table gives 0.
				MaxPageNo = (RowsCount + 31) / 32;
				onJudgeJyoken += new judgeJyoken(JyokenPrint);
			}

			public void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
			{
				switch (outrec_.FieldName.ToString())
				{
					case "K01000_T_1_1_60":
					case "K01000_T_1_1_61":
						outrec_.Text[0] = Lambda.Utility.GengoFromShort(dm_[outrec_.FieldName.ToString()].S);
						break;
					case "PRINT_PageCount":
						// CurPageNo and MaxPageNo belong to this drawer, so each drawer's counter
						// runs against its own page count.
						outrec_.Text[0] = string.Format("{0}/{1}", CurPageNo, MaxPageNo);
						break;
				}
			}
		}

		private class DrawOrganizationExtraPage : Lambda.Print.DrawClass
		{
			public DrawOrganizationExtraPage(string id_, string printdll_, Lambda.DataManager dm_) : base(id_, printdll_, dm_)
			{
				DataRows = new DataRow[1][];
				DataRows[0] = dm_.T.Tables["C200001"].Select(string.Empty, "VIEWIDX");
				int RowsCount = Lambda.Print.PrintUtility.RecordCount(dm_.T.Tables["C200001"], string.Empty);
				// Same ceiling division with 65 rows per page: 130 rows give 2 pages and 131 give
				// 3.
				MaxPageNo = (RowsCount + 64) / 65;
				onJudgeJyoken += new judgeJyoken(JyokenPrint);
			}

			public void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
			{
				switch (outrec_.FieldName.ToString())
				{
					case "K01000_T_1_1_60":
					case "K01000_T_1_1_61":
						outrec_.Text[0] = Lambda.Utility.GengoFromShort(dm_[outrec_.FieldName.ToString()].S);
						break;
					case "PRINT_PageCount":
						outrec_.Text[0] = string.Format("{0}/{1}", CurPageNo, MaxPageNo);
						break;
				}
			}
		}
	}
}
