/*
 * Prints one of four financial schedules chosen by id_: DBSHYO, DPLSYO, DCRSYO and DSIHON read
 * XBRLBS, XBRLPL, XBRLSC and XBRLSE. The outer constructor picks the rows that carry input and
 * stores their count in the static _RowsCount; for DSIHON it also stores the rows themselves in
 * the static DSIHONTable. Only then does it create DrawDZAIMU, whose constructor reads those
 * statics to build its row set and page count, so that order must be kept. JokenPrint fills value
 * cells from the stored figures when the layout gives no text. OnDataManager swaps date fields
 * when X_SHINKOKUKBNkubunCD is 2.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
	class PrintDZAIMU : PrintClass
	{
		/// <summary>
		/// Holds the DSIHON rows picked by the constructor. It is static, so each DSIHON
		/// construction replaces it and the DrawDZAIMU created right after reads it.
		/// </summary>
		private static DB.XBRLSEDataTable DSIHONTable;

		/// <summary>
		/// 法人課税における別表二、別表四、別表五（一）の印字データベース取り出しのクラスです。
		/// </summary>
		/// <param name="id_">識別子</param>
		/// <param name="dm_">データマネージャ</param>
		public PrintDZAIMU(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			if (id_ == "DSIHON")
			{
				DSIHONTable = new DB.XBRLSEDataTable();
				DataRow[] rows = dm_.T.Tables[_TableName(id_)].Select(string.Empty, "VIEWIDX");
				for (int i = 0; i < rows.Length; i++)
				{
					// A stringItemType row is kept when it, or any row below it up to the next row
					// whose Level is not deeper, has input. Example with Levels 1, 2, 2, 1
					// starting at the first row: the scan checks rows one to three and stops at
					// the fourth.
					if (rows[i]["DataType"].ToString() == "stringItemType")
					{
						// 規定なしを規定外にするかどうかのチェック
						int nowLevel = (int)rows[i]["Level"];
						for (int j = i; j < rows.Length; j++)
						{
							if (j != i && nowLevel >= (int)rows[j]["Level"])
							{
								break;
							}
							if (IsInput(rows[j]))
							{
								// ItemArray copies the column values into a new DSIHONTable row,
								// and the break ends the scan at the first input found, so the
								// heading is added at most once.
								DSIHONTable.Rows.Add(rows[i].ItemArray);
								break;
							}
						}
					}
					else if (IsInput(rows[i]))
					{
						DSIHONTable.Rows.Add(rows[i].ItemArray);
					}
				}

				_RowsCount = DSIHONTable.Select(string.Empty, "VIEWIDX").Length;
			}
			else
			{
				// DPLSYO uses _filter2, which also admits Attribute 1 rows with figures; every
				// other id uses _filter.
				string filter = id_.Equals("DPLSYO") ? _filter2 : _filter;
				// For DBSHYO and DPLSYO, the VIEWIDX list from GetInputLevelCondition2 is appended
				// as an OR clause, so parent rows of input rows are counted as well.
				// DZAIMU_T_3_1_1 equal to 1 is passed as isNotExtended_.
				filter += (id_.Equals("DBSHYO") || id_.Equals("DPLSYO")) ? GetInputLevelCondition2(_TableName(id_), dm_, dm_["DZAIMU_T_3_1_1"].I.Equals(1)) : string.Empty;
				_RowsCount = dm_.T.Tables[_TableName(id_)].Select(filter, "VIEWIDX").Length;
			}

			this.drawClasses.Add(new DrawDZAIMU(id_, PrintHojin.PRINTDATADLL, dm_));
		}
		/// <summary>
		/// 入力データがあるかどうかの真偽値です。
		/// </summary>
		/// <param name="row_">判定するDataRow</param>
		/// <returns>入力データがればTrue</returns>
		protected static bool IsInput(DataRow row_)
		{
			bool result_ = false;
			try
			{
				// True when PrevValue or Value is non-empty. Any exception, such as from a missing
				// column, leaves the result false.
				if (!(string.IsNullOrEmpty(row_["PrevValue"].ToString()) && string.IsNullOrEmpty(row_["Value"].ToString())))
				{
					result_ = true;
				}
			}
			catch { }
			return result_;
		}

		/// <summary>
		/// データテーブルの名前を返します。
		/// </summary>
		/// <param name="id_">識別子</param>
		/// <returns>DataTable名</returns>
		protected static string _TableName(string id_)
		{
			switch (id_)
			{
				case "DBSHYO":
					return "XBRLBS";
				case "DPLSYO":
					return "XBRLPL";
				case "DCRSYO":
					return "XBRLSC";
				case "DSIHON":
				// DSIHON and any unrecognised id both resolve to XBRLSE.
				default:
					return "XBRLSE";
			}
		}

		/// <summary>
		/// 中間集計行が改行されてしまうの対策のため、
		/// 入力データがある中間集計行のViewIdxを取得のメソッド
		/// </summary>
		/// <param name="tableName_">テーブル名</param>
		/// <param name="D_">データマネージャ</param>
		/// <param name="isNotExtended_">(XBRLPLに対して)拡張部分を除外するかどうか</param>
		private static string GetInputLevelCondition2(string tableName_, DataManager D_, bool isNotExtended_)
		{
			// Returns an empty string for a missing table, so the caller's filter stays unchanged.
			if (D_.T.Tables[tableName_] == null)
			{
				return string.Empty;
			}
			List<int> viewIdxList = new List<int>();
			// Input rows are those with Attribute at most 3 or equal to 9 and a Value or PrevValue
			// set, or Attribute 4 with UserValue or UserPrevValue set. For XBRLPL with
			// isNotExtended_, the appended AND keeps Extended rows only when they hold a Value or
			// PrevValue.
			DataRow[] inputRows = D_.T.Tables[tableName_].Select(string.Format(
				"(((Attribute <= 3 OR Attribute = 9) AND (Value <> '' OR PrevValue <> '')) OR (Attribute = 4 AND (UserValue <> '' OR UserPrevValue <> '')))" +
				(tableName_ == "XBRLPL" & isNotExtended_ ? " AND (Extended = '' OR (Value <> '' OR PrevValue <> ''))" : string.Empty)),
				"VIEWIDX");
			foreach (DataRow row in inputRows)
			{
				int beforeLevel = (int)row["Level"];
				int outRowViewIdx = (int)row["VIEWIDX"];
				viewIdxList.Add(outRowViewIdx);
				List<int> ListTmp = new List<int>();
				// Walks every earlier row from nearest to farthest. A row shallower than the last
				// ancestor found becomes the new ancestor. Ancestors that are not Attribute 2 wait
				// in ListTmp and are kept only once an Attribute 2 ancestor above them is reached.
				// Example: input row 3 (Level 3) under row 2 (Level 2, Attribute 0) under row 1
				// (Level 1, Attribute 2) yields the list 3, 1, 2.
				foreach (DataRow inputRow in D_.T.Tables[tableName_].Select(string.Format("VIEWIDX < {0}", outRowViewIdx), "VIEWIDX DESC"))
				{
					switch (inputRow["Attribute"].ToString())
					{
						case "2":
							if ((int)inputRow["Level"] < beforeLevel)
							{
								if (!viewIdxList.Contains((int)inputRow["VIEWIDX"]))
								{
									viewIdxList.Add((int)inputRow["VIEWIDX"]);
								}
								foreach (int idx in ListTmp)
								{
									if (!viewIdxList.Contains(idx))
									{
										viewIdxList.Add(idx);
									}
								}
								ListTmp.Clear();
								beforeLevel = (int)inputRow["Level"];
							}
							break;
						default:
							if ((int)inputRow["Level"] < beforeLevel)
							{
								ListTmp.Add((int)inputRow["VIEWIDX"]);
								beforeLevel = (int)inputRow["Level"];
							}
							break;
					}
				}
			}

			StringBuilder viewIdxStr = new StringBuilder();
			if (viewIdxList.Count > 0)
			{
				viewIdxStr.Append(" OR VIEWIDX IN(");
				foreach (int idx in viewIdxList)
				{
					viewIdxStr.Append(idx.ToString() + ",");
				}
				// Removes the trailing comma, so the list 3, 1, 2 becomes " OR VIEWIDX IN(3,1,2)";
				// duplicates are avoided by the Contains checks above.
				viewIdxStr.Remove(viewIdxStr.Length - 1, 1).Append(")");

				return viewIdxStr.ToString();
			}

			return string.Empty;
		}

		/// <summary>
		/// 印字クラスの子クラスです。
		/// </summary>
		private class DrawDZAIMU : DrawClass
		{
			/// <summary>
			/// 印字クラスの初期化を行います。
			/// </summary>
			/// <param name="id_">識別ID</param>
			/// <param name="printdll_">印刷IDに対する数の要素テーブル名</param>
			/// <param name="dm_">データマネージャー</param>
			public DrawDZAIMU(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				DataRows = new DataRow[1][];
				if (id_ == "DSIHON")
				{
					DataRows[0] = DSIHONTable.Select(string.Empty, "VIEWIDX");
				}
				else
				{
					string filter = id_.Equals("DPLSYO") ? _filter2 : _filter;
					// Rebuilds the same filter as the outer constructor. Substring(0, 6) needs an
					// id of at least six characters.
					filter += (id_.Equals("DBSHYO") || id_.Equals("DPLSYO")) ? GetInputLevelCondition2(_TableName(id_.Substring(0, 6)), dm_, dm_["DZAIMU_T_3_1_1"].I.Equals(1)) : string.Empty;
					DataRows[0] = dm_.T.Tables[_TableName(id_.Substring(0, 6))].Select(filter, "VIEWIDX");
				}
				// Ceiling division by 30 rows per page on the static count: 61 rows give
				// (61+29)/30 = 3 pages, and a count of zero still gives one page.
				MaxPageNo = _RowsCount > 0 ? ((_RowsCount + (_row1 - 1)) / _row1) : 1;
				onJudgeJyoken += new judgeJyoken(JokenPrint);
			}

			private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				switch (outrec_.FieldName.ToString())
				{
					case "K01000_T_1_1_60":
					case "K01000_T_1_1_61":
					case "K01000_T_1_1_63":
						outrec_.Text[0] = Lambda.Utility.GengoFromShort(dm_[outrec_.FieldName.ToString()].S);
						break;

					case "XBRLBS_LabelValue":
					case "XBRLPL_LabelValue":
					case "XBRLSC_LabelValue":
					case "XBRLSE_LabelValue":
						// Drops the first character of the label text, so the text must not be
						// empty.
						outrec_.Text[0] = outrec_.Text[0].Substring(1);
						break;

					case "XBRLBS_UserPrevValue":
					case "XBRLPL_UserPrevValue":
					case "XBRLSC_UserPrevValue":
					case "XBRLSE_UserPrevValue":
						// Only an empty cell is filled. A UserPrevValue prints verbatim; otherwise
						// a PrevValue on a row with Attribute 0, 1, 2, 3 or 9 prints as an
						// unsigned number with separators. For example, -1234567 prints as
						// 1,234,567 with IsMinus set.
						if (string.IsNullOrEmpty(outrec_.Text[0]))
						{
							if (DataRows[0][recno_]["UserPrevValue"].ToString().Equals(string.Empty))
							{
								if (!DataRows[0][recno_]["PrevValue"].ToString().Equals(string.Empty) &&
									(DataRows[0][recno_]["Attribute"].Equals(0) ||
									DataRows[0][recno_]["Attribute"].Equals(1) ||
									DataRows[0][recno_]["Attribute"].Equals(2) ||
									DataRows[0][recno_]["Attribute"].Equals(9) ||
									DataRows[0][recno_]["Attribute"].Equals(3)))
								{
									decimal num = Convert.ToDecimal(DataRows[0][recno_]["PrevValue"]);
									outrec_.IsMinus = (num < 0);
									num = Math.Abs(num);
									outrec_.Text[0] = num.ToString("#,##0");
								}
							}
							else
							{
								outrec_.Text[0] = DataRows[0][recno_]["UserPrevValue"].ToString();
							}
						}
						break;
					case "XBRLBS_UserValue":
					case "XBRLPL_UserValue":
					case "XBRLSC_UserValue":
					case "XBRLSE_UserValue":
						// Same rule as the previous-period column, using UserValue and Value.
						if (string.IsNullOrEmpty(outrec_.Text[0]))
						{
							if (DataRows[0][recno_]["UserValue"].ToString().Equals(string.Empty))
							{
								if (!DataRows[0][recno_]["Value"].ToString().Equals(string.Empty) &&
									(DataRows[0][recno_]["Attribute"].Equals(0) ||
									DataRows[0][recno_]["Attribute"].Equals(1) ||
									DataRows[0][recno_]["Attribute"].Equals(2) ||
									DataRows[0][recno_]["Attribute"].Equals(9) ||
									DataRows[0][recno_]["Attribute"].Equals(3)))
								{
									decimal num = Convert.ToDecimal(DataRows[0][recno_]["Value"]);
									outrec_.IsMinus = num < 0;
									num = Math.Abs(num);
									outrec_.Text[0] = num.ToString("#,##0");
								}
							}
							else
							{
								outrec_.Text[0] = DataRows[0][recno_]["UserValue"].ToString();
							}
						}
						break;
					case "PRINT_PageCount":
						outrec_.Text[0] = string.Format("{0}/{1}",CurPageNo, MaxPageNo);
						break;
					default:
						// Any field whose 個別判定要素 is "帳票名" gets "中間" prepended when
						// X_SHINKOKUKBNkubunCD is 2.
						if (outrec_.Jyoken.個別判定要素.Equals("帳票名"))
						{
							if (base.DataManager["X_SHINKOKUKBNkubunCD"].I.Equals(2))
							{
								outrec_.Text[0] = "中間" + outrec_.Text[0];
							}
						}
						break;
				}
			}

			public override void OnDataManager(ref OutRecClass outrec_, int recno_)
			{
				// When X_SHINKOKUKBNkubunCD is 2, the field name is swapped before
				// base.OnDataManager looks it up, so these cells read other K01000 fields. For
				// example, X_JIGYONENDOTOyy reads K01000_T_1_1_8.
				if (base.DataManager["X_SHINKOKUKBNkubunCD"].I.Equals(2))
				{
					switch (outrec_.FieldName.ToString())
					{
						case "K01000_T_1_1_61":
							outrec_.FieldName = new FieldNameClass("K01000_T_1_1_63");
							break;
						case "X_JIGYONENDOTOyy":
							outrec_.FieldName = new FieldNameClass("K01000_T_1_1_8");
							break;
						case "X_JIGYONENDOTOmm":
							outrec_.FieldName = new FieldNameClass("K01000_T_1_1_9");
							break;
						case "X_JIGYONENDOTOdd":
							outrec_.FieldName = new FieldNameClass("K01000_T_1_1_10");
							break;
					}
				}
				base.OnDataManager(ref outrec_, recno_);
			}
		}
		/// <summary>
		/// 1ページの行数は30行
		/// </summary>
		private static readonly int _row1 = 30;
		/// <summary>
		/// 別表二・五に対するWhere条件の値です。
		/// </summary>
		private static readonly string _filter =
			"((UserPrevValue <> '') OR (UserValue <> '')) " +
			"OR (((Attribute = 0) OR (Attribute = 3)) AND ((PrevValue <> '') OR (Value <> '')))";
		/// <summary>
		/// 別表四に対するWhere条件の値です。
		/// </summary>
		private static readonly string _filter2 =
			"((UserPrevValue <> '') OR (UserValue <> '')) " +
			"OR (((Attribute = 0) OR (Attribute = 1) OR (Attribute = 3)) AND ((PrevValue <> '') OR (Value <> '')))";
		
		/// <summary>
		/// Starts at 1 and is overwritten by every PrintDZAIMU constructor, in both branches.
		/// Because it is shared, it holds the count of the latest construction.
		/// </summary>
		private static int _RowsCount = 1;
	}

}
