/*
 * Prints a depreciation-limit statement whose detail rows come from table id_ + "1". The first
 * seven rows go on the main page and the rest on continuation pages of thirty. The outer class
 * counts the rows into a static field, always adds the main-page drawer, and adds the continuation
 * drawer only when there are more than seven rows. Both drawers read the same sorted rows and
 * register the same zero check, but their print hooks differ. The main page turns its seventh row
 * into a total of everything carried over, while the continuation pages print page subtotals and a
 * final total.
 */
using System;
using Hand.Fendevio;
using Lambda = Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Data;
using Hand.Fendevio.Sql;
using Hand.Fendevio.Misc.Enum;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// 報告書7：定率法（200％定率法・250％定率法・定額法）による１事業年度の普通償却限度額等の計算に関する明細書
	/// </summary>
	class PrintH11012 :Lambda.Print.PrintClass
	{
		/// <summary>
		/// Rows shown on the main page; the row at recno_ 6 (the seventh) is reused for the
		/// carried-over total when more rows exist.
		/// </summary>
		static readonly int _row1 = 7;
        /// <summary>
        /// Detail rows per continuation page.
        /// </summary>
        static readonly int _rowJiyo = 30;
		/// <summary>
		/// This field is static, so each construction of PrintH11012 overwrites the count that both
		/// drawers read. It is set before DrawH11012_1 is built because that constructor uses it
		/// for the page count.
		/// </summary>
		static int _RowsCount;

		public PrintH11012(string id_, Lambda.DataManager dm_) 
			: base(id_, dm_)
		{
			//1つの明細（資産）のレコードが_row1より小さいので次葉出力はしない
			_RowsCount = Lambda.Print.PrintUtility.RecordCount(dm_.T.Tables[id_ + "1"], string.Empty);

			this.drawClasses.Add(new DrawH11012(id_, PrintHojin.PRINTDATADLL, dm_));
			
			//レコード数が_row1より大きい場合のみ次葉出力テーブルを作成
			if (dm_ != null && _RowsCount > _row1)
			{
				this.drawClasses.Add(new DrawH11012_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
			}
		}

		/// <summary>
		/// 規定プリント処理クラス
		/// </summary>
		class DrawH11012 : HojinDrawClass
		{
			public DrawH11012(string id_, string printdll_, Lambda.DataManager dm_) 
				: base(id_, printdll_, dm_)
			{
                this.DataRows = new DataRow[1][];
				// Substring(0, 6) strips the "_1" suffix, so both drawers read table H110121
				// whether id_ is H11012 or H11012_1.
				this.DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + "1"].Select(string.Empty, "VIEWIDX");
                
                //組合せ判定用ゼロ取り用のデリゲート登録
                this.onJyokenZero += new JyokenZero(Zero);
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

			bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
			{
                int index;
                // 要素１ is a 1-based table number turned into a DataRows index, so "1" gives 0; a
                // non-numeric value falls back to 0.
                index = int.TryParse(fieldname_.要素１, out index) ? index - 1 : 0 ;

				// Returns true for T_3_1_2, T_3_2_1 and T_3_2_2 when T_3_1_1 is nonzero. It
				// returns true for detail column C7 when C2 + C3 of the current row is nonzero,
				// and for C9 when C8 is nonzero. The casts require those columns to hold decimal
				// values.
				switch (fieldname_.ToString())
				{
					case "H11012_T_3_1_2":
					case "H11012_T_3_2_1":
					case "H11012_T_3_2_2":
						return dm_["H11012_T_3_1_1"].C != 0;
					case "H11012_D_1_C7":
						return (decimal)this.DataRows[index][recno_]["C2"] +
                               (decimal)this.DataRows[index][recno_]["C3"] != 0;
                    case "H11012_D_1_C9":
                        return (decimal)this.DataRows[index][recno_]["C8"] != 0;
					default:
						return false;
				}
			}

			void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
			{
                if (outrec_.FieldName._データ種類.Equals(DataKind.固定))
                {
                    #region 次葉合計出力設定

                    // Applies only on the seventh row (recno_ 6) and only when more than seven
                    // rows exist; with exactly seven rows that row prints as a normal detail.
                    if (recno_ + 1 == _row1 && _RowsCount > _row1)
                    {
                        // Column 1 is the label column, so it gets the caption instead of an
                        // amount.
                        if (int.Parse(outrec_.FieldName.要素３) == 1)
                        {
                            outrec_.Text[0] = "　次葉合計";
                        }
                        else
                        {
                            #region 次葉合計計算

                            // ''２行目以降の金額項目を印刷しない'
                            if (outrec_.Code == DrawCode.計算)
                            {
                                string tagNm = outrec_.FieldName.タグ名 + outrec_.FieldName.要素１;
                                // Sums the column named by 要素３; for example, 要素３ of 4 builds
                                // Sum(C4).
                                string exp = string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
                                string filter = string.Format("VIEWIDX >= {0}", _row1);

                                // Compute returns DBNull when no row matches the filter, and the
                                // next line maps that to 0.
                                object o = dm_.T.Tables[tagNm].Compute(exp, filter);
                                decimal sum = (o == DBNull.Value) ? 0 : (decimal)o;

                                // The sign goes into IsMinus and the text holds the absolute
                                // value, so a negative total is shown through the minus flag
                                // rather than a minus sign in the formatted text.
                                outrec_.IsMinus = sum < 0;
                                outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(sum));
                            }
                            else
                            {
                                // Non-calculated items on the total row are hidden, so the row
                                // shows only the caption and the sums.
                                outrec_.IsPrint = false;
                            }
                            #endregion 次葉合計計算
                        }
                    }

                    #endregion 次葉合計出力設定
                }
                //C値が１０進数なのでパックすると割増償却率等は正しい値にならないため'
                //小数点以下０を削除
                else if (outrec_.FieldName.ToString() == "H11012_T_1_1_5")
                {
                    // Drops up to two trailing zeros and then a bare decimal point: 1.50 becomes
                    // 1.5 and 2.00 becomes 2, while 1.25 is left unchanged.
                    if (outrec_.Text[0][outrec_.Text[0].Length - 1] == '0')
                    {
                        outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
                    }
                    if (outrec_.Text[0][outrec_.Text[0].Length - 1] == '0')
                    {
                        outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
                    }
                    if (outrec_.Text[0][outrec_.Text[0].Length - 1] == '.')
                    {
                        outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
                    }
                }
                }
		}

		/// <summary>
		/// Draws the continuation pages of thirty detail rows. The 計 row on each page prints that
		/// page's subtotal, except on the last page, where it prints the total of all rows from
		/// VIEWIDX 7 onward.
		/// </summary>
		class DrawH11012_1 : HojinDrawClass
		{
            //次葉合計小計明細を区別
            private enum SubtotalKind { 次葉合計 = 0, 小計 = 1, 明細 = 2 };

			public DrawH11012_1(string id_, string printdll_, Lambda.DataManager dm_) : base(id_, printdll_, dm_)
			{
                #region 次葉合計用MAXページ数算定処理

                // A page count is set only beyond one full continuation page (more than 36 rows);
                // otherwise MaxPageNo keeps its base value.
                if (_RowsCount > _row1 - 1 + _rowJiyo)
                {
                    // Rounds the rows after the first six up to pages of thirty: 50 rows give (50
                    // - 6 + 29) / 30 = 73 / 30 = 2 pages.
                    MaxPageNo = (_RowsCount - (_row1 - 1) + (_rowJiyo - 1)) / _rowJiyo;
                }
                #endregion 次葉合計用MAXページ数算定処理

                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables[id_.Substring(0,6) + "1"].Select(string.Empty, "VIEWIDX");

                //組合せ判定用ゼロ取り用のデリゲート登録
                this.onJyokenZero += new JyokenZero(Zero);
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

			/// <summary>
			/// Uses the same zero rules as the main-page drawer, so fields hide the same way on
			/// both.
			/// </summary>
			bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
			{
                int index;
                index = int.TryParse(fieldname_.要素１, out index) ? index - 1 : 0;

                switch (fieldname_.ToString())
				{
					case "H11012_T_3_1_2":
					case "H11012_T_3_2_1":
					case "H11012_T_3_2_2":
						return dm_["H11012_T_3_1_1"].C != 0;
					case "H11012_D_1_C7":
						return (decimal)this.DataRows[index][recno_]["C2"] +
                                (decimal)this.DataRows[index][recno_]["C3"] != 0;
                    case "H11012_D_1_C9":
                        return (decimal)this.DataRows[index][recno_]["C8"] != 0;
					default:
						return false;
				}
			}

			void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
			{
                #region 次葉合計小計明細に印刷不要な分を印刷しない 

                // Rows default to ordinary details; only the two cases below turn a row into a
                // subtotal or total.
                SubtotalKind k = SubtotalKind.明細;
                // 明細・次葉合計・小計の判定は個別判定要素が計になっている箇所で判断する
                if (outrec_.Jyoken.個別判定要素 == "計")
                {
                    // 最終ページなら次葉合計
                    // そうでなければ小計
                    if (this.CurPageNo == this.MaxPageNo)
                    {
                        k = SubtotalKind.次葉合計;
                    }
                    else
                    {
                        k = SubtotalKind.小計;
                        //次葉合計レコード数を印刷ページでの末尾にして小計にする
                        recno_ = this.CurPageNo * _rowJiyo + _row1 - 1;
                    }
                }
                else if ((recno_ - (_row1 - 1)) % _rowJiyo == _rowJiyo - 1 && this.CurPageNo > 1 && this.CurPageNo == this.MaxPageNo)
                {
                    // 最終ページでの小計を印刷
                    k = SubtotalKind.小計;
                }

                #endregion 次葉合計小計明細に印刷不要な分を印刷しない 

                // 次葉合計、小計ページ出力設定
                if (k != SubtotalKind.明細)
                {
                    if (int.Parse(outrec_.FieldName.要素３) == 1)
                    {
                        // The label column shows which kind of row this is.
                        outrec_.Text[0] = k == SubtotalKind.次葉合計 ? "　次葉合計" : "　小　　計";
                    }
                    else
                    {
                        #region 次葉合計小計計算

                        //２行目以降の金額項目を印刷しない
                        if (outrec_.Code == DrawCode.計算)
                        {
                            string strTagname = string.Format("{0}{1}", outrec_.FieldName.タグ名, outrec_.FieldName.要素１);
                            string strDataExp = string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
                            string strDataFilter;
                            // The total covers every row from VIEWIDX 7. A subtotal covers the 30
                            // rows ending at recno_: for recno_ 36, (36 - 7) % 30 = 29, so the
                            // range is 7 to 36, and for 66 it is 37 to 66.
                            strDataFilter = k == SubtotalKind.次葉合計 ? string.Format("VIEWIDX >= {0}", _row1)
                                                                       : string.Format("(VIEWIDX >= {0})and(VIEWIDX <= {1})", recno_ - ((recno_ - _row1) % _rowJiyo), recno_);

                            object o = dm_.T.Tables[strTagname].Compute(strDataExp, strDataFilter);
                            // A DBNull result, from no matching row, prints as 0.
                            decimal sum = (o == DBNull.Value) ? 0 : (decimal)o;

                            outrec_.IsMinus = sum < 0;
                            outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(sum));
                        }
                        else
                        {
                            // Non-calculated items stay blank on subtotal and total rows.
                            outrec_.IsPrint = false;
                        }

                        #endregion 次葉合計小計計算
                    }
                }
			}
		}
	}
}
