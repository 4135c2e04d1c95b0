/*
 * Builds the print rows for the H05010 form and picks the drawing classes that render them. The
 * constructor clones the schema of the screen table id_ + "1" into the static TBLH05010 and fills
 * it through CreatePrintDataTable: non-zero rows, an optional 仮払税金 row, the 未収還付 rows, totals and
 * blank padding. Only then does it create the drawing classes, because DrawH05010 and DrawH05010_1
 * take a snapshot of the table's rows in their constructors. DrawH05010 is always added.
 * DrawH05010_1 is added when the table holds more than 22 rows, and DrawH05010_2 when
 * IsJiyoShihonkin finds an entry in the capital table. Each drawing class registers JyokenPrint
 * and Zero handlers, which label total rows, sum capital cells and report whether the DataManager
 * cells behind a field are non-zero.
 */
using System;
using System.Data;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    internal class PrintH05010 : PrintClass
	{
        /// <summary>
        /// Static, so every PrintH05010 that is constructed reassigns it to a fresh clone and
        /// refills it. DrawH05010 and DrawH05010_1 read whatever it holds when they are
        /// constructed.
        /// </summary>
        private static DataTable TBLH05010 = new DataTable();

        /// <summary>
        /// Row slots on the first sheet, including the 次葉合計 line and, when present, the three 未収還付
        /// rows.
        /// </summary>
        private static readonly int _line1 = 22;
        /// <summary>
        /// Row slots on each continuation sheet. A sheet that is not the last ends with a ページ計 in
        /// its last slot. The last sheet ends with the 次葉合計, preceded by a ページ計 when there is more
        /// than one continuation sheet.
        /// </summary>
        private static readonly int _linejiyo = 31;

        /// <summary>
        /// Rows 4 to 24 of the H05010_T_3 capital table form the range that is summed and tested
        /// below, and row 5 is skipped wherever that range is walked.
        /// </summary>
        private static readonly int _shihonJiyoStartElem3 = 4;
        private static readonly int _shihonJiyoEndElem3 = 24;
        private static readonly int _shihonKeiElem3 = 5;

        /// <summary>
        /// 帳票デザインを行う場合に使用するコンストラクタ
        /// </summary>
        /// <param name="id_"></param>
        /// <param name="dm_"></param>
		public PrintH05010(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			// Clone copies only the schema, so TBLH05010 starts empty. CreatePrintDataTable clones
			// it again for its scratch tables, so this step must come first.
			TBLH05010 = dm_.T.Tables[id_ + "1"].Clone();
			this.CreatePrintDataTable(id_,dm_);

            // Reads only DataManager cells, not TBLH05010.
            bool isShihonJiyo = IsJiyoShihonkin(dm_);

			// DrawH05010 calls Select on TBLH05010 in its constructor, which is why the table is
			// filled before this line.
			this.drawClasses.Add(new DrawH05010(id_, PrintHojin.PRINTDATADLL, dm_, isShihonJiyo));
			if (dm_ != null)
			{
				// More than 22 rows means continuation rows were added. DrawH05010_1 spreads them
				// over MaxPageNo sheets.
				if (TBLH05010.Rows.Count > _line1)
				{
					this.drawClasses.Add(new DrawH05010_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
				}

                // DrawH05010_2 handles the capital continuation fields and is created only when
                // IsJiyoShihonkin found text or an amount in rows 6 to 24.
                if (isShihonJiyo)
				{
					this.drawClasses.Add(new DrawH05010_2(id_ + "_2", PrintHojin.PRINTDATADLL, dm_));
				}
			}
		}
		
        /// <summary>
        /// 画面の表示データをもとに、印刷用データを作成する
        /// </summary>
        /// <param name="id_"></param>
        /// <param name="dm_"></param>
		private void CreatePrintDataTable(string id_, DataManager dm_)
		{
			// Scratch table with the same schema. Rows are gathered here first so each one can be
			// renumbered as it is imported into TBLH05010.
			DataTable tmpTableH05010 = TBLH05010.Clone();

            // Keeps only rows with a non-zero amount in any of C3 to C6, ordered by VIEWIDX.
            foreach (DataRow dr in dm_.T.Tables[id_ + "1"].Select("C3 <> 0.0 or C4 <> 0.0 or C5 <> 0.0 or C6 <> 0.0", "VIEWIDX"))
			{
				tmpTableH05010.ImportRow(dr);
			}

			// Adds at most one 仮払税金 row. As soon as any of the cells _T_2_2_4 to _T_2_5_4 is
			// non-zero, all four are copied into C3 to C6 and the loop stops. The row lands after
			// the data rows and gets its VIEWIDX in the import loop below.
			for (int i = 2; i <= 5; i++)
			{
				if (dm_[String.Format("{0}_T_2_{1}_{2}", id_, i, 4)].C != 0)
				{
					DataRow r = tmpTableH05010.NewRow();
					r["C2"] = "仮払税金";
					r["C3"] = dm_[id_ + "_T_2_2_4"].C;
					r["C4"] = dm_[id_ + "_T_2_3_4"].C;
					r["C5"] = dm_[id_ + "_T_2_4_4"].C;
					r["C6"] = dm_[id_ + "_T_2_5_4"].C;
					tmpTableH05010.Rows.Add(r);
					break;
				}
			}

			// 未収還付業を追加
			DataRow[] tmpMishu_RecordRows = this.CreateMishu_RecordTable(id_, dm_);

			int keiIndex = -1;     // 次葉合計またはページ計に挿入するために、移動中の現在の行数

            // Overflow counts data rows and 未収還付 rows together. With three 未収還付 rows, keiIndex is
            // 22 - 3 - 1 = 18: 18 data rows, the 次葉合計 at index 18 and the 未収還付 rows at 19 to 21.
            // With none, keiIndex is 21: 21 data rows and the total at index 21.
            if (tmpTableH05010.Rows.Count + tmpMishu_RecordRows.Length > _line1)
			{
                keiIndex = _line1 - tmpMishu_RecordRows.Length - 1;
            }

			// Each pass first inserts any fixed rows due at the current count and then appends the
			// data row, so the data row moves past them.
			foreach (DataRow dr in tmpTableH05010.Rows)
			{
                // 「合計」行を追加1
                if (TBLH05010.Rows.Count == keiIndex)
                {
                    // Placeholder 次葉合計 row for the first sheet. After the loop, its C2 to C6 are
                    // overwritten with the final total over all continuation rows.
                    TBLH05010.Rows.Add(PrintUtility.GetKei(TBLH05010, string.Format("VIEWIDX > {0}", keiIndex + 1), PrintLevel.次葉合計));
                }

                // 未収還付税額計算書を記録があれば、印刷
                if (TBLH05010.Rows.Count == _line1 - 3 && tmpMishu_RecordRows.Length != 0)
                {
                    // The count reaches 19 at the start of a pass only when there is overflow,
                    // right after the placeholder at 18. The three rows then fill indices 19 to
                    // 21. Without overflow they are placed after the loop instead.
                    foreach (DataRow tmpMishu_RecordRow in tmpMishu_RecordRows)
                    {
                        TBLH05010.ImportRow(tmpMishu_RecordRow);
                    }
                }

                // 合計行を追加2
                if (keiIndex > 0 && (TBLH05010.Rows.Count - _line1) % _linejiyo == _linejiyo - 1)
				{
					// The filter reaches 30 positions back. For example, at count 52 it takes
					// VIEWIDX > 22, the sheet's data rows numbered 23 to 52.
					TBLH05010.Rows.Add(PrintUtility.GetKei(TBLH05010, string.Format("VIEWIDX > {0}", TBLH05010.Rows.Count - (_linejiyo - 1)), PrintLevel.ページ計));
				}

                // データ行追加
                dr["VIEWIDX"] = TBLH05010.Rows.Count + 1;
                // VIEWIDX was just set to the row's 1-based position in TBLH05010, which is what
                // the total filters compare against.
                TBLH05010.ImportRow(dr);
			}

			// 残行数を空行で埋める
			if (TBLH05010.Rows.Count < _line1)
			{
				// Without overflow the 未収還付 rows go at the bottom of the first sheet: blanks fill
				// up to index 22 - 3 = 19, then the three rows take 19 to 21. With no 未収還付 rows
				// nothing is padded.
				if (tmpMishu_RecordRows.Length != 0)
				{
					for (int i = TBLH05010.Rows.Count; i < _line1 - tmpMishu_RecordRows.Length; i++)
					{
						TBLH05010.Rows.Add(PrintUtility.GetRowEmpty(TBLH05010));
					}

					foreach (DataRow tmpMishu_RecordRow in tmpMishu_RecordRows)
					{
						TBLH05010.ImportRow(tmpMishu_RecordRow);
					}
				}
			}
			else
			{
				// keiIndex is 18 or 21 whenever there was overflow. A table of exactly 22 rows
				// without overflow skips this branch.
				if (keiIndex > 0)
				{
					// More than 53 rows means at least two continuation sheets. Blanks fill the
					// last sheet up to index 29, and a ページ計 over that sheet's rows takes that
					// slot.
					if (TBLH05010.Rows.Count > _line1 + _linejiyo)
					{
						for (int i = (TBLH05010.Rows.Count - _line1) % _linejiyo; i < _linejiyo - 2; i++)
						{
							TBLH05010.Rows.Add(PrintUtility.GetRowEmpty(TBLH05010));
						}

						TBLH05010.Rows.Add(PrintUtility.GetKei(TBLH05010, string.Format("VIEWIDX > {0}", TBLH05010.Rows.Count - (_linejiyo - 1)), PrintLevel.ページ計));
					}

					// Pads the last sheet so that the 次葉合計 lands in its final slot. Example: with
					// 40 rows the remainder is 18, so 12 blanks bring the count to 52 and the
					// total becomes the 53rd row, completing one continuation sheet.
					for (int i = (TBLH05010.Rows.Count - _line1) % _linejiyo; i < _linejiyo - 1; i++)
					{
						TBLH05010.Rows.Add(PrintUtility.GetRowEmpty(TBLH05010));
					}

					// VIEWIDX > 22 covers every row after the first sheet.
					TBLH05010.Rows.Add(PrintUtility.GetKei(TBLH05010, string.Format("VIEWIDX > {0}", _line1), PrintLevel.次葉合計));

					// Copies C2 to C6 of this total into the placeholder at keiIndex, so the first
					// sheet's 次葉合計 line shows the same figures. Its other columns keep what GetKei
					// put there.
					DataRow drCommon = TBLH05010.Rows[TBLH05010.Rows.Count - 1];
					TBLH05010.Rows[keiIndex].BeginEdit();
					for (int i = 2; i <= 6; i++)
					{
						TBLH05010.Rows[keiIndex]["C" + i] = drCommon["C" + i];
					}
					TBLH05010.Rows[keiIndex].EndEdit();
				}
			}

		}

		/// <summary>
		/// 未収還付業のデータテーブルを作成
		/// </summary>
		/// <param name="id_">H05000,H05010,H05011</param>
		/// <param name="dm_"></param>
		/// <returns></returns>
		private DataRow[] CreateMishu_RecordTable(string id_, DataManager dm_)
		{
			DataTable mishu_RecordTable = new DataTable();

			try
			{
				// Same schema as TBLH05010, so the returned rows can be imported into it.
				mishu_RecordTable = TBLH05010.Clone();
				mishu_RecordTable.Clear();

				bool isDataExisting = false;
				bool flag = true;

				// Scans rows 1 to 3 and columns 2 to 5 of the id_ _T_2 cells. The flag ends the
				// outer loop at the first non-zero cell, so one non-zero value anywhere is enough.
				for (int t = 1; t <= 3; t++)
				{
					if (!flag)
					{
						break;
					}

					for (int e = 2; e <= 5; e++)
					{
						if (dm_[String.Format("{0}_T_2_{1}_{2}", id_, e, t)].C != 0)
						{
							isDataExisting = true;
							flag = false;

							break;
						}
					}
				}

				if (isDataExisting)
				{

                    // Builds one row for each source row 1 to 3, with the label in C2 and columns
                    // 2 to 5 of that row in C3 to C6 (column t goes to C(t+1)). All three rows are
                    // built even if only one of them has a value.
                    for (int i = 1; i <= 3; i++)
                    {

                        DataRow dataRow1 = mishu_RecordTable.NewRow();
                        switch (i)
                        {
                            case 1:
                                dataRow1["C2"] = "未収還付法人税等";
                                break;
                            case 2:
                                dataRow1["C2"] = "未収還付道府県民税";
                                break;
                            case 3:
                                dataRow1["C2"] = "未収還付市民税";
                                break;
                        }
                        for (int t = 2; t <= 5; t++)
                        {
                            dataRow1[string.Format("C{0}", t + 1)] = dm_[string.Format("{0}_T_2_{1}_{2}", id_, t, i)].C;
                        }

                        mishu_RecordTable.Rows.Add(dataRow1);
                    }
                }
				// Returns an empty array when every scanned cell is zero, otherwise the three
				// rows.
				return mishu_RecordTable.Select();
			}
			finally
			{
				mishu_RecordTable.Dispose();
			}
		}

		/// <summary>
		/// 資本金期首現在高の本表に今回の資本金等の金額の本表に記録があるかどうか。
		/// </summary>
		/// <param name="dm_"></param>
		/// <returns></returns>
		private bool IsJiyoShihonkin(DataManager dm_)
		{

			bool isJiyoShihon = false;

			// The loop starts at 5, which equals _shihonKeiElem3 and is skipped, so rows 6 to 24
			// are checked. Row 4, which the drawing classes include in their sums, is not checked.
			// The text cell is read three rows earlier (3 to 21) than the amount cells in columns
			// 2 to 5, and the names use H05010 rather than id_.
			for (int i = (PrintH05010._shihonJiyoStartElem3 + 1); i <= PrintH05010._shihonJiyoEndElem3; i++)
			{
				if (i != PrintH05010._shihonKeiElem3)
				{
					if (dm_[String.Format("H05010_T_3_1_{0}", i - 3)].S != ""
						|| dm_[String.Format("H05010_T_3_2_{0}", i)].C != 0
						|| dm_[String.Format("H05010_T_3_3_{0}", i)].C != 0
						|| dm_[String.Format("H05010_T_3_4_{0}", i)].C != 0
						|| dm_[String.Format("H05010_T_3_5_{0}", i)].C != 0)
					{
						// Stops at the first row that has text or a non-zero amount.
						isJiyoShihon = true;
						break;
					}
				}
			}

			return isJiyoShihon;
		}

		#region 描画用クラス
		/// <summary>
		/// 描画用クラス
		/// </summary>
		private class DrawH05010 : HojinDrawClass
		{
			/// <summary>
			/// Result of IsJiyoShihonkin passed in by PrintH05010. It switches on the capital total
			/// label and the capital sums.
			/// </summary>
			private bool isShihonJiyo;

			public DrawH05010(string id_, string printdll_, DataManager dm_, bool isShihonJiyo_)
				: base(id_, printdll_, dm_)
			{
				this.isShihonJiyo = isShihonJiyo_;

				// One page set holding the rows of TBLH05010 as they stand now. Rows added to the
				// table afterwards are not in this array.
				this.DataRows = new DataRow[1][];
				this.DataRows[0] = TBLH05010.Select();
				this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
				this.onJyokenZero += new JyokenZero(Zero);
			}

			/// <summary>
			/// 条件を判定して、印刷対象なら条件に該当するメソッドを呼び出し、指定された編集を行う。
			/// </summary>
			/// <param name="outrec_"></param>
			/// <param name="dm_"></param>
			/// <param name="recno_"></param>
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{

				// 様式ごとに編集
				if (outrec_.FieldName._データ種類.Equals(DataKind.帳票内部データ))
				{
					int elem1;
					// 要素１ is 1-based, so a numeric n selects DataRows[n - 1] and a non-numeric
					// value selects 0. DataRows has one entry here, so only 1 or a non-numeric
					// value stays in range.
					elem1 = (Int32.TryParse(outrec_.FieldName.要素１, out elem1)) ? elem1 - 1 : 0; // 要素０、要素１が存在する帳票では、余分に -1 がかかる

					int viewidx;
					viewidx = (int)this.DataRows[elem1][recno_]["VIEWIDX"];

					// Rows with a negative VIEWIDX are treated as total rows, and only the field
					// whose 要素３ is 2 gets the label: -1 gives 頁計, any other negative value 次葉合計.
					// int.Parse throws if 要素３ is not numeric.
					if ((viewidx < 0) && (int.Parse(outrec_.FieldName.要素３) == 2))
					{
						// 表示文字列の編集
						outrec_.Position.Alignment = StringAlignment.Center;
						outrec_.Text[0] = (this.DataRows[elem1][recno_]["VIEWIDX"].Equals(-1)) ? "頁 　 　 計" : "次 葉 合 計";
					}

					// Internal-data fields get no further editing. Other fields go on to the
					// switch by name.
					return;
				}

				switch (outrec_.FieldName.ToString())
				{
					case "H05010_T_3_1_2":
						{
							// Label cell of the capital total line, written only when the capital
							// continuation exists.
							if (this.isShihonJiyo)
							{
								// 表示文字列の編集
								outrec_.Position.Alignment = StringAlignment.Center;
								outrec_.Text[0] = "次 葉 合 計";
							}
							break;
						}
					case "H05010_T_3_2_4":
					case "H05010_T_3_3_4":
					case "H05010_T_3_4_4":
					case "H05010_T_3_5_4":
						{
							// 表示数値の編集
							if (this.isShihonJiyo)
							{
								// 要素２ picks the column to sum over rows 4 and 6 to 24.
								string jiyoKazei_Fusho_Kubun = outrec_.FieldName.要素２;
								decimal jiyoKazei = 0;

								for (int i = PrintH05010._shihonJiyoStartElem3; i <= PrintH05010._shihonJiyoEndElem3; i++)
								{
									if (i != PrintH05010._shihonKeiElem3)
									{
										jiyoKazei += dm_[String.Format("H05010_T_3_{0}_{1}", jiyoKazei_Fusho_Kubun, i)].C;
									}
								}

								// The sign goes to IsMinus and the text shows the magnitude. For
								// example, -1234567 prints as 1,234,567 with IsMinus true.
								outrec_.IsMinus = (jiyoKazei < 0);
								outrec_.Text[0] = Math.Abs(jiyoKazei).ToString("#,0");
							}
							break;
						}
					default:
						{
							break;
						}
				}
			}

			/// <summary>
			/// 項目のレコードがゼロか
			/// </summary>
			/// <param name="fieldname_"></param>
			/// <param name="dm_"></param>
			/// <param name="recno_"></param>
			/// <returns></returns>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{

				// Returns true as soon as a tested cell is non-zero, and false otherwise,
				// including for every name not listed. A comment in DrawH05010_2 notes that false
				// continues the default judgement. Parts of the tested names come from int.Parse
				// on 要素１, 要素２ or 要素３, which throws on non-numeric values.
				int elem1;
				elem1 = (Int32.TryParse(fieldname_.要素１, out elem1)) ? elem1 - 1 : 0;   // 要素０、要素１が存在する帳票では、余分に -1 がかかる

				switch (fieldname_.ToString())
				{
					// Reads the row itself, not DataManager: true when C3, C4 or C5 of that detail
					// row is non-zero.
					case "H05010_D_1_C6":
						return (
							((decimal)this.DataRows[elem1][recno_]["C3"] != 0) ||
							((decimal)this.DataRows[elem1][recno_]["C4"] != 0) ||
							((decimal)this.DataRows[elem1][recno_]["C5"] != 0));

					// Tests columns 2, 3 and 4 (i < 5) of row 要素３ in table 要素１. Column 5 is not
					// among the tested cells.
					case "H05010_T_1_5_1":
					case "H05010_T_1_5_2":
						{
							// １・２表の合計値が０の行は出力しない。
							for (int i = 2; i < 5; i++)
							{
								if (dm_[String.Format("H05010_T_{0}_{1}_{2}",
									int.Parse(fieldname_.要素１), // １表番号
									i, // 列番号
									int.Parse(fieldname_.要素３))].C != 0 // 行番号
								)
								{
									return true;
								}
							}
							return false;
						}
					// Same test on table 2 for rows 5 and 6.
					case "H05010_T_2_5_5":
					case "H05010_T_2_5_6":
						{
							// ２表の合計値が０の行は出力しない。
							for (int i = 2; i < 5; i++)
							{
								if (dm_[String.Format("H05010_T_{0}_{1}_{2}",
									int.Parse(fieldname_.要素１), // ２表番号
									i, // 列番号
									int.Parse(fieldname_.要素３))].C != 0 // 行番号
								)
								{
									return true;
								}
							}
							return false;
						}
					// Rows 7, 8, 9 and 11 test columns 2 and 3 of their own row, but two other
					// rows of column 4: 7 and 8, 9 and 10, 11 and 12, and 14 and 15.
					case "H05010_T_2_5_7":
						return (
							(dm_["H05010_T_2_2_7"].C != 0) ||
							(dm_["H05010_T_2_3_7"].C != 0) ||
							(dm_["H05010_T_2_4_7"].C != 0) ||
							(dm_["H05010_T_2_4_8"].C != 0));

					case "H05010_T_2_5_11":
						return (
							(dm_["H05010_T_2_2_11"].C != 0) ||
							(dm_["H05010_T_2_3_11"].C != 0) ||
							(dm_["H05010_T_2_4_14"].C != 0) ||
							(dm_["H05010_T_2_4_15"].C != 0));

					case "H05010_T_2_5_8":
						return (
							(dm_["H05010_T_2_2_8"].C != 0) ||
							(dm_["H05010_T_2_3_8"].C != 0) ||
							(dm_["H05010_T_2_4_9"].C != 0) ||
							(dm_["H05010_T_2_4_10"].C != 0));

					case "H05010_T_2_5_9":
						return (
							(dm_["H05010_T_2_2_9"].C != 0) ||
							(dm_["H05010_T_2_3_9"].C != 0) ||
							(dm_["H05010_T_2_4_11"].C != 0) ||
							(dm_["H05010_T_2_4_12"].C != 0));

					// With the capital continuation, true if column 要素２ has a non-zero cell in row
					// 4 or rows 6 to 24; without it, always false. Columns 3 and 4 below follow
					// the same rule.
					case "H05010_T_3_2_4":
						{
							// H05010_T_3表の合計値が０の行は出力しない。
							if (this.isShihonJiyo)
							{
								for (int i = PrintH05010._shihonJiyoStartElem3; i <= PrintH05010._shihonJiyoEndElem3; i++)
								{
									if (i != PrintH05010._shihonKeiElem3)
									{
										if (dm_[String.Format("H05010_T_3_{0}_{1}",
											int.Parse(fieldname_.要素２), // H05010_T_3_　表番号
											i)].C != 0 // 行番号
										)
										{
											return true;
										}
									}
								}
								return false;
							}
							else
							{
								return false;
							}
						}
					case "H05010_T_3_3_4":
						{
							// H05010_T_3表の合計値が０の行は出力しない。
							if (this.isShihonJiyo)
							{
								for (int i = PrintH05010._shihonJiyoStartElem3; i <= PrintH05010._shihonJiyoEndElem3; i++)
								{
									if (i != PrintH05010._shihonKeiElem3)
									{
										if (dm_[String.Format("H05010_T_3_{0}_{1}",
											int.Parse(fieldname_.要素２), // H05010_T_3_　表番号
											i)].C != 0 // 行番号
										)
										{
											return true;
										}
									}
								}
								return false;
							}
							else
							{
								return false;
							}
						}
					case "H05010_T_3_4_4":
						{
							// H05010_T_3表の合計値が０の行は出力しない。
							if (this.isShihonJiyo)
							{
								for (int i = PrintH05010._shihonJiyoStartElem3; i <= PrintH05010._shihonJiyoEndElem3; i++)
								{
									if (i != PrintH05010._shihonKeiElem3)
									{
										if (dm_[String.Format("H05010_T_3_{0}_{1}",
											int.Parse(fieldname_.要素２), // H05010_T_3_　表番号
											i)].C != 0 // 行番号
										)
										{
											return true;
										}
									}
								}
								return false;
							}
							else
							{
								return false;
							}
						}
					// With the capital continuation, each of columns 2 to 4 is summed over rows 4
					// and 6 to 24, and true means some column sum is non-zero, so +100 and -100 in
					// one column cancel. Without it, columns 2 to 4 of row 要素３ are tested cell by
					// cell.
					case "H05010_T_3_5_4":
						{
							// H05010_T_3表の合計値が０の行は出力しない。
							if (this.isShihonJiyo)
							{
								for (int i = 2; i < 5; i++)
								{
									decimal jiyoKazei = 0;

									for (int j = PrintH05010._shihonJiyoStartElem3; j <= PrintH05010._shihonJiyoEndElem3; j++)
									{
										if (j != PrintH05010._shihonKeiElem3)
										{
											jiyoKazei += dm_[String.Format("H05010_T_3_{0}_{1}", i, j)].C;
										}
									}

									if (jiyoKazei != 0)
									{
										return true;
									}
								}
								return false;
							}
							else
							{
								// H05010_T_3表の合計値が０の行は出力しない。
								for (int i = 2; i < 5; i++)
								{
									if (dm_[String.Format("H05010_T_3_{0}_{1}",
										i, // H05010_T_3_　表番号
										int.Parse(fieldname_.要素３))].C != 0 // 行番号
									)
									{
										return true;
									}
								}
								return false;
							}
						}
					// Unlike the _4 cases, these walk rows 1 to 24 (skipping 5) and do not depend
					// on isShihonJiyo.
					case "H05010_T_3_2_5":
						{
							// H05010_T_3表の合計値が０の行は出力しない。
							for (int i = 1; i <= PrintH05010._shihonJiyoEndElem3; i++)
							{
								if (i != PrintH05010._shihonKeiElem3)
								{
									if (dm_[String.Format("H05010_T_3_{0}_{1}",
										int.Parse(fieldname_.要素２), // H05010_T_3_　表番号
										i)].C != 0 // 行番号
									)
									{
										return true;
									}
								}
							}
							return false;
						}
					case "H05010_T_3_3_5":
						{
							// H05010_T_3表の合計値が０の行は出力しない。
							for (int i = 1; i <= PrintH05010._shihonJiyoEndElem3; i++)
							{
								if (i != PrintH05010._shihonKeiElem3)
								{
									if (dm_[String.Format("H05010_T_3_{0}_{1}",
										int.Parse(fieldname_.要素２), // H05010_T_3_　表番号
										i)].C != 0 // 行番号
									)
									{
										return true;
									}
								}
							}
							return false;
						}
					case "H05010_T_3_4_5":
						{
							// H05010_T_3表の合計値が０の行は出力しない。
							for (int i = 1; i <= PrintH05010._shihonJiyoEndElem3; i++)
							{
								if (i != PrintH05010._shihonKeiElem3)
								{
									if (dm_[String.Format("H05010_T_3_{0}_{1}",
										int.Parse(fieldname_.要素２), // H05010_T_3_　表番号
										i)].C != 0 // 行番号
									)
									{
										return true;
									}
								}
							}
							return false;
						}
					// Tests columns 2 to 4 of row 要素３, whatever isShihonJiyo is.
					case "H05010_T_3_5_1":
					case "H05010_T_3_5_2":
					case "H05010_T_3_5_3":
					case "H05010_T_3_5_5":
						{
							// H05010_T_3表の合計値が０の行は出力しない。
							for (int i = 2; i < 5; i++)
							{
								if (dm_[String.Format("H05010_T_3_{0}_{1}",
									i, // H05010_T_3_　表番号
									int.Parse(fieldname_.要素３))].C != 0 // 行番号
								)
								{
									return true;
								}
							}
							return false;
						}
					default:
						{
							return false;
						}
				}
			}
		}

		/// <summary>
		/// 描画用クラス
		/// </summary>
		private class DrawH05010_1 : HojinDrawClass
		{

			public DrawH05010_1(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{

				this.DataRows = new DataRow[1][];
				// Same rows as DrawH05010. MaxPageNo below is the rows after the first 22 divided
				// by 31 and rounded up: 53 rows give (31 + 30) / 31 = 1, and 84 rows give 2.
				this.DataRows[0] = TBLH05010.Select();

				// 最大ページ数取得
				this.MaxPageNo = (TBLH05010.Rows.Count - _line1 + (_linejiyo - 1)) / _linejiyo;

				this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
				this.onJyokenZero += new JyokenZero(Zero);
			}

			/// <summary>
			/// 条件を判定して、印刷対象なら条件に該当するメソッドを呼び出し、指定された編集を行う。
			/// </summary>
			/// <param name="outrec_"></param>
			/// <param name="dm_"></param>
			/// <param name="recno_"></param>
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{

				// 様式ごとに編集
				if (outrec_.FieldName._データ種類.Equals(DataKind.帳票内部データ))
				{
					// Same labelling of total rows as DrawH05010. Fields that are not internal
					// data are left untouched here.
					int nElem1;

					if (Int32.TryParse(outrec_.FieldName.要素１, out nElem1))
					{
						nElem1 = nElem1 - 1; // 要素０、要素１が存在する帳票では、余分に -1 がかかる
					}
					else
					{
						nElem1 = 0;
					}

					int viewidx;

					viewidx = (int)this.DataRows[nElem1][recno_]["VIEWIDX"];

					if ((viewidx < 0) && (int.Parse(outrec_.FieldName.要素３) == 2))
					{
						// 表示文字列の編集
						outrec_.Position.Alignment = StringAlignment.Center;
						outrec_.Text[0] = (this.DataRows[nElem1][recno_]["VIEWIDX"].Equals(-1)) ? "頁 　 　 計" : "次 葉 合 計";
					}

					return;
				}
			}

			/// <summary>
			/// 項目のレコードがゼロか
			/// </summary>
			/// <param name="fieldname_"></param>
			/// <param name="dm_"></param>
			/// <param name="recno_"></param>
			/// <returns></returns>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{

				int elem1;
				elem1 = (Int32.TryParse(fieldname_.要素１, out elem1)) ? elem1 - 1 : 0;   // 要素０、要素１が存在する帳票では、余分に -1 がかかる

				switch (fieldname_.ToString())
				{
					// Only the C6 detail field has a rule here, the same one as in DrawH05010.
					case "H05010_D_1_C6":
						return (
							((decimal)this.DataRows[elem1][recno_]["C3"] != 0) ||
							((decimal)this.DataRows[elem1][recno_]["C4"] != 0) ||
							((decimal)this.DataRows[elem1][recno_]["C5"] != 0));

					default:
						{
							return false;
						}
				}
			}
		}

        /// <summary>
        /// 描画用クラス
        /// </summary>
        private class DrawH05010_2 : HojinDrawClass
        {

            public DrawH05010_2(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // DataRows is not set, and both handlers read DataManager cells only.
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// 条件を判定して、印刷対象なら条件に該当するメソッドを呼び出し、指定された編集を行う。
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {

                // 様式ごとに編集
                if (outrec_.Jyoken.個別判定要素 == "頁計")
                {
                    // Only fields whose 個別判定要素 is 頁計 are edited. Column 要素２ is summed over rows 4
                    // and 6 to 24 and printed as a magnitude with IsMinus, as in DrawH05010.
                    string jiyoKazei_Fusho_Kubun = outrec_.FieldName.要素２;
                    decimal jiyoKazei = 0;

                    for (int i = PrintH05010._shihonJiyoStartElem3; i <= PrintH05010._shihonJiyoEndElem3; i++)
                    {
                        if (i != PrintH05010._shihonKeiElem3)
                        {
                            jiyoKazei += dm_[String.Format("H05010_T_3_{0}_{1}", jiyoKazei_Fusho_Kubun, i)].C;
                        }
                    }

                    outrec_.IsMinus = (jiyoKazei < 0);
                    outrec_.Text[0] = Math.Abs(jiyoKazei).ToString("#,0");
                }
            }

            /// <summary>
            /// 項目のレコードがゼロか
            /// </summary>
            /// <param name="fieldname_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            /// <returns></returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // 様式ごとに編集
                switch (fieldname_.ToString())
                {
                    // Each detail row 4 to 24, taken from 要素３, is true when column 2, 3 or 4 of
                    // that row is non-zero. Leaving the switch with break returns false.
                    case "H05010_T_3_5_4":
                    case "H05010_T_3_5_5":
                    case "H05010_T_3_5_6":
                    case "H05010_T_3_5_7":
                    case "H05010_T_3_5_8":
                    case "H05010_T_3_5_9":
                    case "H05010_T_3_5_10":
                    case "H05010_T_3_5_11":
                    case "H05010_T_3_5_12":
                    case "H05010_T_3_5_13":
                    case "H05010_T_3_5_14":
                    case "H05010_T_3_5_15":
                    case "H05010_T_3_5_16":
                    case "H05010_T_3_5_17":
                    case "H05010_T_3_5_18":
                    case "H05010_T_3_5_19":
                    case "H05010_T_3_5_20":
                    case "H05010_T_3_5_21":
                    case "H05010_T_3_5_22":
                    case "H05010_T_3_5_23":
                    case "H05010_T_3_5_24":
                        {
                            // H05010_T_3表の合計値が０の行は出力しない。
                            for (int i = 2; i < 5; i++)
                            {
                                if (dm_[String.Format("H05010_T_3_{0}_{1}",
                                    i, // H05010_T_3_　表番号
                                    int.Parse(fieldname_.要素３))].C != 0 // 行番号
                                )
                                {
                                    return true;
                                }
                            }
                            break;
                        }

                    // The _999 fields for columns 2 to 4 test that column over rows 4 and 6 to 24
                    // without the isShihonJiyo check, since this class is only created when it is
                    // true.
                    case "H05010_T_3_2_999":
                        {
                            // H05010_T_3表の合計値が０の行は出力しない。
                            for (int i = PrintH05010._shihonJiyoStartElem3; i <= PrintH05010._shihonJiyoEndElem3; i++)
                            {
                                if (i != PrintH05010._shihonKeiElem3)
                                {
                                    if (dm_[String.Format("H05010_T_3_{0}_{1}",
                                        int.Parse(fieldname_.要素２), // H05010_T_3_　表番号
                                        i)].C != 0 // 行番号
                                    )
                                    {
                                        return true;
                                    }
                                }
                            }
                            break;
                        }
                    case "H05010_T_3_3_999":
                        {
                            // H05010_T_3表の合計値が０の行は出力しない。
                            for (int i = PrintH05010._shihonJiyoStartElem3; i <= PrintH05010._shihonJiyoEndElem3; i++)
                            {
                                if (i != PrintH05010._shihonKeiElem3)
                                {
                                    if (dm_[String.Format("H05010_T_3_{0}_{1}",
                                        int.Parse(fieldname_.要素２), // H05010_T_3_　表番号
                                        i)].C != 0 // 行番号
                                    )
                                    {
                                        return true;
                                    }
                                }
                            }
                            break;
                        }
                    case "H05010_T_3_4_999":
                        {
                            // H05010_T_3表の合計値が０の行は出力しない。
                            for (int i = PrintH05010._shihonJiyoStartElem3; i <= PrintH05010._shihonJiyoEndElem3; i++)
                            {
                                if (i != PrintH05010._shihonKeiElem3)
                                {
                                    if (dm_[String.Format("H05010_T_3_{0}_{1}",
                                        int.Parse(fieldname_.要素２), // H05010_T_3_　表番号
                                        i)].C != 0 // 行番号
                                    )
                                    {
                                        return true;
                                    }
                                }
                            }
                            break;
                        }
                    // Sums each of columns 2 to 4 separately and returns true if any sum is
                    // non-zero, as in DrawH05010.
                    case "H05010_T_3_5_999":
                        {
                            // H05010_T_3表の合計値が０の行は出力しない。
                            for (int i = 2; i < 5; i++)
                            {
                                decimal jiyoKazei = 0;

                                for (int j = PrintH05010._shihonJiyoStartElem3; j <= PrintH05010._shihonJiyoEndElem3; j++)
                                {
                                    if (j != PrintH05010._shihonKeiElem3)
                                    {
                                        jiyoKazei += dm_[String.Format("H05010_T_3_{0}_{1}", i, j)].C;
                                    }
                                }

                                if (jiyoKazei != 0)
                                {
                                    return true;
                                }
                            }
                            break;
                        }
                }

                // デフォルトの判定を続ける場合はfalseを返す
                return false;
            }
        }
		#endregion
	}
}
