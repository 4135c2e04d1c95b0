/*
 * Prints a statement of capital amounts with three detail tables, id_ + "1" to id_ + "3", each
 * showing three rows on the main page and the rest on continuation pages. The outer class counts
 * every table into a shared static array. For each table with more than three rows, it adds a
 * continuation drawer after the main-page drawer. The main-page drawer links fixed fields to a
 * switch value or their source amounts, turns the third row into a carry-over row, and trims a
 * trailing zero from three rate fields. Tables 1 and 2 continue through DrawH14020_1, which adds
 * page subtotals and a total; table 3 uses DrawH14020_3, which only sets its page count and rows.
 */
using System;
using Hand.Fendevio;
using Lambda = Hand.Fendevio.Lambda;

using Hand.Fendevio.Lambda.Print;
using System.Data;
using System.Drawing;
using Hand.Fendevio.Sql;
using Hand.Fendevio.Misc.Enum;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// 報告書28 ： 資本金等の額の計算に関する明細書
	/// </summary>
	class PrintH14020 :Lambda.Print.PrintClass
	{
		/// <summary>
		/// Main-page rows for tables 1, 2 and 3; the third row (recno_ 2) becomes the carry-over
		/// row when more rows exist.
		/// </summary>
		static readonly int[] _row = { 3, 3, 3 };
        /// <summary>
        /// Detail rows per continuation page.
        /// </summary>
        const int _rowJiyo = 44;	//'新様式最大明細数'
		
		//印刷テーブルに格納された明細書レコード数'
		static int[] _RowsCount = new int[3];

		public PrintH14020(string id_, Lambda.DataManager dm_) 
			: base(id_, dm_)
		{
			// The main-page drawer is added before any count is taken; its constructor reads the
			// tables but not _RowsCount.
			this.DrawClasses.Add(new DrawH14020(id_, PrintHojin.PRINTDATADLL, dm_));

			//１つの明細（資産）のレコードが_row1より小さいので次葉出力はしない'
            _RowsCount[0] = PrintUtility.RecordCount(dm_.T.Tables[id_ + "1"], string.Empty);
			// Each count is stored before its continuation drawer is built, because those
			// constructors read _RowsCount to set MaxPageNo. The array is static, so each new
			// PrintH14020 overwrites it.
			if (_RowsCount[0] > _row[0])
			{
				// The id suffix _1 or _2 tells DrawH14020_1 which table it serves; its constructor
				// parses that digit back into an index.
				this.DrawClasses.Add(new DrawH14020_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
			}

            _RowsCount[1] = PrintUtility.RecordCount(dm_.T.Tables[id_ + "2"], string.Empty);
            if (_RowsCount[1] > _row[1])
            {
                this.DrawClasses.Add(new DrawH14020_1(id_ + "_2", PrintHojin.PRINTDATADLL, dm_));
            }

            _RowsCount[2] = PrintUtility.RecordCount(dm_.T.Tables[id_ + "3"], string.Empty);
            if (_RowsCount[2] > _row[2])
            {
                // Table 3 gets its own drawer with a different page formula and no print hook.
                this.DrawClasses.Add(new DrawH14020_3(id_ + "_3", PrintHojin.PRINTDATADLL, dm_));
            }
		}

		/// <summary>
		/// 規定プリント処理クラス
		/// </summary>
		class DrawH14020 : HojinDrawClass
		{
			public DrawH14020(string id_, string printdll_, Lambda.DataManager dm_) : base(id_, printdll_, dm_)
			{
				this.DataRows = new DataRow[3][];
				this.DataRows[0] = dm_.T.Tables[id_ + "1"].Select(string.Empty, "VIEWIDX");
				this.DataRows[1] = dm_.T.Tables[id_ + "2"].Select(string.Empty, "VIEWIDX");
				this.DataRows[2] = dm_.T.Tables[id_ + "3"].Select(string.Empty, "VIEWIDX");

                //組合せ判定用ゼロ取り用のデリゲート登録
				this.onJyokenZero += new JyokenZero(Zero);
				this.onJudgeJyoken +=new judgeJyoken(JyokenPrint);
			}

			/// <summary>
			/// Switch value T_5_1_1 chooses which group the check returns true for: T_1_1_8, 9 and
			/// 10 when it is 0, and T_1_2_6, 7 and 11 when it is 1. T_1_1_19 and T_1_2_15 return
			/// true when T_1_1_18 or T_1_2_14 is nonzero.
			/// </summary>
			bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
			{
				switch (fieldname_.ToString())
				{
					case "H14020_T_1_1_8":
					case "H14020_T_1_1_9":
					case "H14020_T_1_1_10":
						return dm_["H14020_T_5_1_1"].I == 0;
					case "H14020_T_1_1_19":
						return dm_["H14020_T_1_1_18"].C != 0;
					case "H14020_T_1_2_6":
					case "H14020_T_1_2_7":
					case "H14020_T_1_2_11":
						return dm_["H14020_T_5_1_1"].I == 1;
					case "H14020_T_1_2_15":
						return dm_["H14020_T_1_2_14"].C != 0;
					default:
						return false;
				}
			}

			void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
			{
                if (outrec_.FieldName._データ種類.Equals(DataKind.固定))
                {
                    #region 次葉合計出力設定
                    int index;
                    // 要素１ is the 1-based table number, so "2" gives index 1; a non-numeric value
                    // falls back to 0.
                    index = int.TryParse(outrec_.FieldName.要素１, out index) ? index - 1 : 0;

                    // Only the third row (recno_ 2) of a table with more than three rows is
                    // rewritten; a table with exactly three rows prints plainly.
                    if (recno_ + 1 == _row[index] && _RowsCount[index] > _row[index])
                    {
                        // Column 0 is the caption column.
                        if (int.Parse(outrec_.FieldName.要素３) == 0)
                        {
                            if (outrec_.Code == DrawCode.固定)
                            {
                                // Table 3 shows "次葉参照" instead of a total. The caption is moved to
                                // x = 85, keeping its y, width and height.
                                outrec_.Text[0] = outrec_.FieldName.要素１ == "3" ? "次葉参照" : "次葉合計";
                                outrec_.Range = new RectangleF(85, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        else
                        {
                            #region 次葉合計計算
                            // Table 3 gets no sum on this row, while tables 1 and 2 sum rows from
                            // VIEWIDX 3 onward.
                            if (!outrec_.FieldName.要素１.Equals("3"))
                            {
                                // 単独の場合は'
                                // ''０レコードエラー防止'
                                if (outrec_.Code.Equals(DrawCode.計算))
                                {
                                    // For example, 要素３ of 5 builds Sum(C5).
                                    string exp = string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
                                    string filter = string.Format("VIEWIDX >= {0}", _row[index]);

                                    // The table name joins the tag name and the table number. A
                                    // DBNull result, from no matching rows, becomes 0.
                                    object o = dm_.T.Tables[outrec_.FieldName.タグ名 + outrec_.FieldName.要素１].Compute(exp, filter);
                                    decimal sum = (o == DBNull.Value) ? 0 : (decimal)o;

                                    outrec_.IsMinus = sum < 0;
                                    outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(sum));
                                    // A zero total is left blank rather than printed as 0.
                                    outrec_.IsPrint = sum != 0 ? true : false;
                                }
                                else
                                {
                                    outrec_.IsPrint = false;
                                }
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                            #endregion 次葉合計計算
                        }

                    }
                    #endregion 次葉合計出力設定
                }
                //'小数点以下が"0"のときは印字しない'
                else
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "H14020_T_1_1_26":
                        case "H14020_T_1_1_30":
                        case "H14020_T_1_1_32":
                            // For a rate such as 12.50, one trailing zero is removed, giving 12.5.
                            // The length check needs at least one character after the point, and
                            // only one zero is removed per call, so 12.00 becomes 12.0.
                            if (outrec_.Text[0].IndexOf(".") != -1)
                            {
                                if (outrec_.Text[0].Length - outrec_.Text[0].IndexOf(".") > 1)
                                {
                                    if (outrec_.Text[0][outrec_.Text[0].Length-1].Equals('0'))
                                    {
                                        outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                }
		}

		/// <summary>
		/// Draws continuation pages of 44 rows for table 1 or 2. The 計 row on each page prints that
		/// page's subtotal, except on the last page, where it prints the total from VIEWIDX 3
		/// onward. Unlike the main drawer, it registers no zero check.
		/// </summary>
		class DrawH14020_1 : HojinDrawClass
		{
            //次葉合計小計明細
            private enum SubtotalKind { 次葉合計 = 0, 小計 = 1, 明細 = 2, };

			public DrawH14020_1(string id_, string printdll_, Lambda.DataManager dm_) : base(id_, printdll_, dm_)
			{
                #region 次葉合計用MAXページ数算定処理
                int index;
                // The id passed in looks like H14020_2; the part after the underscore is the table
                // number, which gives index 1 here.
                index = int.TryParse(id_.Split(new char[]{'_'})[1], out index) ? index - 1 : 0 ;

                // A page count is set only when rows exceed 2 + 44 = 46; otherwise MaxPageNo keeps
                // its base value.
                if (_RowsCount[index] > _row[index] - 1 + _rowJiyo)
                {
                    // Equals floor((count - 2) / 44) + 1: 100 rows give (100 - 2 + 44) / 44 = 142
                    // / 44 = 3 pages.
                    MaxPageNo = (_RowsCount[index] - (_row[index] - 1) + _rowJiyo) / _rowJiyo;
                }

                #endregion 次葉合計用MAXページ数算定処理

                // All three tables are loaded, indexed 0 to 2 as in the main drawer.
                this.DataRows = new DataRow[3][];
                this.DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + "1"].Select(string.Empty, "VIEWIDX");
                this.DataRows[1] = dm_.T.Tables[id_.Substring(0, 6) + "2"].Select(string.Empty, "VIEWIDX");
                this.DataRows[2] = dm_.T.Tables[id_.Substring(0, 6) + "3"].Select(string.Empty, "VIEWIDX");

                //組合せ判定用のデリゲート登録
				this.onJudgeJyoken +=new judgeJyoken(JyokenPrint);
            }

			void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
			{
                if (outrec_.FieldName._データ種類.Equals(DataKind.固定))
                {
                    #region 次葉合計小計明細に印刷不要な分を印刷しない 
                    int index;
                    index = int.TryParse(outrec_.FieldName.要素１, out index) ? index - 1 : 0;

                    // Rows default to ordinary details; only the two cases below turn a row into a
                    // subtotal or total.
                    SubtotalKind k = SubtotalKind.明細;
                    // 明細・次葉合計・小計の判定は'個別判定要素が計になっている箇所がプリントページの先頭を除いて'
                    // ''最後に印刷されるのでそのカウントを見て判断する'
                    if (outrec_.Jyoken.個別判定要素 == "計")
                    {
                        // 最終ページなら次葉合計'
                        // ''そうでなければ小計'
                        if (this.CurPageNo == this.MaxPageNo)
                        {
                            k = SubtotalKind.次葉合計;
                        }
                        else
                        {
                            k = SubtotalKind.小計;
                            //'次葉合計レコード数を印刷ページでの末尾にして小計にする
                            recno_ = this.CurPageNo * _rowJiyo + _row[index] - 1;
                        }
                    }
                    else if ((recno_ - (_row[index] - 1)) % _rowJiyo == _rowJiyo - 1 && this.CurPageNo > 1 && this.CurPageNo == this.MaxPageNo)
                    {
                        // 最終ページでの小計を印刷
                        k = SubtotalKind.小計;
                    }
                    #endregion 次葉合計小計明細に印刷不要な分を印刷しない 

                    // ''次葉合計、小計ページ出力設定
                    if (k != SubtotalKind.明細)
                    {
                        //↓割増償却率など金額項目の位置調整処理　小数点以下を表示するようになったため'
                        if (int.Parse(outrec_.FieldName.要素３) == 0)
                        {
                            // Column 0 gets the caption at x = 85; other non-calculated items in
                            // that column are hidden.
                            if (outrec_.Code == DrawCode.固定)
                            {
                                outrec_.Text[0] = k == SubtotalKind.次葉合計 ? "次葉合計" : "小　　計";
                                outrec_.Range = new RectangleF(85, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        else
                        {
                            #region 次葉合計小計計算
                            //２行目以降の金額項目を印刷しない
                            if (outrec_.Code == DrawCode.計算)
                            {
                                //単独の場合は
                                // ''０レコードエラー防止'
                                string strTagname = outrec_.FieldName.タグ名 + outrec_.FieldName.要素１;
                                string strDataExp = string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
                                string strDataFilter;
                                // The total covers VIEWIDX 3 onward. A subtotal covers the 44 rows
                                // ending at recno_: for 46, (46 - 3) % 44 = 43, so the range is 3
                                // to 46, and for 90 it is 47 to 90.
                                strDataFilter = k == SubtotalKind.次葉合計 ? string.Format("VIEWIDX >= {0}", _row[index])
                                                                           : string.Format("(VIEWIDX >= {0})and(VIEWIDX <= {1})", recno_ - ((recno_ - _row[index]) % _rowJiyo), recno_);


                                object o = dm_.T.Tables[strTagname].Compute(strDataExp, strDataFilter);
                                decimal sum = (o == DBNull.Value) ? 0 : (decimal)o;

                                outrec_.IsMinus = sum < 0;
                                outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(sum));
                                // Zero totals and subtotals are left blank.
                                outrec_.IsPrint = sum != 0 ? true : false;
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                            #endregion 次葉合計小計計算
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets up continuation pages for table 3 with only MaxPageNo and the row arrays; it
        /// registers neither a zero check nor a print hook.
        /// </summary>
        class DrawH14020_3 : HojinDrawClass
        {
            public DrawH14020_3(string id_, string printdll_, Lambda.DataManager dm_) : base(id_, printdll_, dm_)
            {
                #region 次葉合計用MAXページ数算定処理
                int index = 3 - 1;  //第5表なのでindex = 2で固定
                // A page count is set only above 3 + 44 = 47 rows.
                if (_RowsCount[index] > _row[index] + _rowJiyo)
                {
                    // Divides by 45 rather than 44: 100 rows give (100 - 3 + 1 + 44) / 45 = 142 /
                    // 45 = 3 pages.
                    MaxPageNo = (_RowsCount[index] - _row[index] + 1 + _rowJiyo) / (_rowJiyo + 1);
                }
                #endregion 次葉合計用MAXページ数算定処理

                this.DataRows = new DataRow[3][];
                this.DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + "1"].Select(string.Empty, "VIEWIDX");
                this.DataRows[1] = dm_.T.Tables[id_.Substring(0, 6) + "2"].Select(string.Empty, "VIEWIDX");
                this.DataRows[2] = dm_.T.Tables[id_.Substring(0, 6) + "3"].Select(string.Empty, "VIEWIDX");
            }
        }


        }
}
