/*
 * Rolls a corporate tax data set over to its next fiscal year. NewDataProc moves current XBRL
 * values into the previous-value columns. PreExecute1 shows period-change messages, trims detail
 * tables, and swaps period fields between the K01000_T_1_1_* and K01000_T_2_1_* blocks for
 * category 27. It also ranks officer-pay and loss entries by start date into their previous-year
 * grids. Execute then copies the K01000_T_2_1_* period into the current-period fields that
 * PreExecute1 may have filled, and resets the filing category to 1. OldExecute adjusts field
 * attributes, and PostExecute deletes fields in Kurikoshi mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
	public partial class ConvertKurikoshi
	{
		/// <summary>
		/// Acts only when XBRLBS has at least one row. If XBRLBS is empty, none of the four tables
		/// is touched, even when the others hold rows.
		/// </summary>
		public static void NewDataProc(DataManager D)
		{
			try
			{
				// XBRL情報
				if (D.T.Tables["XBRLBS"].Rows.Count != 0)
				{
					string[] names = { "XBRLBS", "XBRLPL", "XBRLSC", "XBRLSE" };
					foreach (string name in names)
					{
						foreach (DataRow row in D.T.Tables[name].Rows)
						{
							row.BeginEdit();
							// ToString turns a DBNull cell into an empty string, so an unset Value
							// becomes "" in PrevValue rather than DBNull.
							row["PrevValue"] = row["Value"].ToString();
							row["Value"] = "";
							row["UserPrevValue"] = row["UserValue"].ToString();
							row["UserValue"] = "";
							row.EndEdit();
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 課税法人新基準年度処理(前処理)
		/// </summary>
		/// <param name="D"></param>
		public static void PreExecute1(DataManager D)
		{
			try
			{
				//事業年度の期間が変わっていたらメッセージ表示
				bool updFlag = false;
				// For categories 1 and 3, the message is shown only when the period starts before
				// era 5, year 1, month 10 and ends on or after the mm*31+dd key 309 in era 5, year
				// 1. For example, an end of month 10 day 1 gives 311 and passes, while month 9 day
				// 29 gives 308 and fails.
				if (D["X_SHINKOKUKBNkubunCD"].I == 1 ||
					D["X_SHINKOKUKBNkubunCD"].I == 3)
				{
					bool fromFlag =
						D["X_JIGYONENDOFROMera"].I == 4 ||
						(D["X_JIGYONENDOFROMera"].I == 5 && 
						(D["X_JIGYONENDOFROMyy"].I == 1) && 
						(D["X_JIGYONENDOFROMmm"].I < 10));
					bool toFlag =
						(D["X_JIGYONENDOTOera"].I == 5 && D["X_JIGYONENDOTOyy"].I > 1) ||
						(D["X_JIGYONENDOTOera"].I == 5 && D["X_JIGYONENDOTOyy"].I == 1 &&
						(D["X_JIGYONENDOTOmm"].I * 31 + D["X_JIGYONENDOTOdd"].I >= 309));
					updFlag = fromFlag && toFlag;
				}
                else if (D["X_SHINKOKUKBNkubunCD"].I == 27)
                {
                    // For category 27, the start is read from K01000_T_1_1_26..28 instead. The end
                    // side checks X_JIGYONENDOFROM at month level only, with no day key.
                    bool fromFlag =
                        D["K01000_T_1_1_26"].I == 4 ||
                        (D["K01000_T_1_1_26"].I == 5 &&
                        (D["K01000_T_1_1_27"].I == 1) &&
                        (D["K01000_T_1_1_28"].I < 10));
                    bool toFlag =
                        (D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I > 1) ||
                        (D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I == 1 &&
                        (D["X_JIGYONENDOFROMmm"].I >= 10));
                    updFlag = fromFlag && toFlag;
                }
                if (updFlag)
				{
					// The detail flag is forced true for this one message and then set false,
					// rather than restored to its earlier value as the later HOJIN151 message
					// does.
					D.MessageManKobetu.IsDetailMessageDisp = true;
					D.ProgressDialog2.MessageShow(D.MessageManKobetu, "HOJIN070");
					D.MessageManKobetu.IsDetailMessageDisp = false;
				}

				//事業部欄（変則欄）は確定申告の事業年度か１年以内のものでない場合は削除。
				if (D["X_SHINKOKUKBNkubunCD"].I != 27)
				{
					// Select returns an array, so removing its rows from the table does not
					// disturb the loop. VIEWIDX is renumbered afterwards, and CreateInitDBRows is
					// passed the design table's DesignRowCount.
					DataRow[] rows = D.T.Tables["CJIGYO1"].Select("C14 = 1");
					int count = rows.Length;
					if (count > 0)
					{
						for(int i = 0; i < count; i ++)
						{
							D.T.Tables["CJIGYO1"].Rows.Remove(rows[i]);
						}
						Utility.ResetVIEWIDX(D.T.Tables["CJIGYO1"], "VIEWIDX");
						using (Hojin37.Table_CJIGYO_0 designTable = new Hojin37.Table_CJIGYO_0())
							D.CreateInitDBRows("CJIGYO1", designTable.DesignRowCount);
					}
				}

				// Sets CKYOTU_T_16_1_1 to "1" only when the period crosses the point era 5, year
				// 7, month 4. For example, a start of year 7 month 3 with an end of month 4 day 1
				// gives 4*31+1 = 125 ≥ 124, so the field is set.
				if (D["CKYOTU_T_6_1_1"].S == "外形標準課税法人")	//[6]外形標準課税法人(はい/いいえ)
				{
					if (D["X_SHINKOKUKBNkubunCD"].I != 27)
					{
						if ((D["X_JIGYONENDOFROMera"].I == 4 ||
							((D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I < 7) ||
							 (D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I == 7 && D["X_JIGYONENDOFROMmm"].I < 4))) &&
							(D["X_JIGYONENDOTOera"].I == 5 && D["X_JIGYONENDOTOyy"].I > 7 ||
							(D["X_JIGYONENDOTOera"].I == 5 && D["X_JIGYONENDOTOyy"].I == 7 && (D["X_JIGYONENDOTOmm"].I * 31 + D["X_JIGYONENDOTOdd"].I >= 124))))
						{
							D["CKYOTU_T_16_1_1"].SS = "1";
						}
					}
                    else
                    {
                        // For category 27, the start comes from K01000_T_1_1_26..28, and the end
                        // side is the X_JIGYONENDOFROM date at month level.
                        if (D["K01000_T_1_1_26"].I == 4 ||
                            ((D["K01000_T_1_1_26"].I == 5 && D["K01000_T_1_1_27"].I < 7) ||
                             (D["K01000_T_1_1_26"].I == 5 && D["K01000_T_1_1_27"].I == 7 && D["K01000_T_1_1_28"].I < 4)))
                        {
                            if (D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I > 7 ||
                                (D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I == 7 && D["X_JIGYONENDOFROMmm"].I >= 4))
                            {
                                D["CKYOTU_T_16_1_1"].SS = "1";
                            }
                        }
                    }
				}

				// 確定申告基本情報 → 更正の請求基本情報
				if (D["X_SHINKOKUKBNkubunCD"].I == 27)
				{
					// The current period is copied into the K01000_T_2_1_* block before it is
					// overwritten below. Reversing the two blocks would lose the original period.
					D["K01000_T_2_1_60"].SS = D["K01000_T_1_1_60"].S;
					D["K01000_T_2_1_1"].SS = D["X_JIGYONENDOFROMyy"].S;
					D["K01000_T_2_1_2"].SS = D["X_JIGYONENDOFROMmm"].S;
					D["K01000_T_2_1_3"].SS = D["X_JIGYONENDOFROMdd"].S;
					D["K01000_T_2_1_61"].SS = D["K01000_T_1_1_61"].S;
					D["K01000_T_2_1_4"].SS = D["X_JIGYONENDOTOyy"].S;
					D["K01000_T_2_1_5"].SS = D["X_JIGYONENDOTOmm"].S;
					D["K01000_T_2_1_6"].SS = D["X_JIGYONENDOTOdd"].S;

					// 更正の請求基本情報 → 確定申告基本情報
					D["K01000_T_1_1_60"].SS = D["K01000_T_1_1_65"].S;
					D["X_JIGYONENDOFROMyy"].SS = D["K01000_T_1_1_27"].S;
					D["X_JIGYONENDOFROMmm"].SS = D["K01000_T_1_1_28"].S;
					D["X_JIGYONENDOFROMdd"].SS = D["K01000_T_1_1_29"].S;
					D["K01000_T_1_1_61"].SS = D["K01000_T_1_1_66"].S;
					D["X_JIGYONENDOTOyy"].SS = D["K01000_T_1_1_31"].S;
					D["X_JIGYONENDOTOmm"].SS = D["K01000_T_1_1_32"].S;
					D["X_JIGYONENDOTOdd"].SS = D["K01000_T_1_1_33"].S;
				}

				// 役員報酬明細書
				if (D.FileEdition == "2024" && D.T.Tables["MainMenu"].Select("ID = 'C20400' AND KUBUN = 'TIHOU' AND VISIBLE = 'true'").Length != 0)
				{
					// Field-name templates for the officer-pay grid: entry dates, amounts, check
					// codes, previous-year slot dates and slot sums.
					string formatCurJigyo = "C20400_T_2_1_{0}";
					string formatCurHoshu = "C20400_T_2_4_{0}";
					string formatCheck = "C20400_T_2_5_{0}";
					string formatPreHoshu = "C20400_T_2_6_{0}";
					string formatSum = "C20400_T_2_7_{0}";

                    // Reference date built from the K01000_T_2_1_* period. Entries starting more
                    // than two years before it are treated as older.
                    DateTime dtKurikoshi = HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I);

                    // 今事業年度から１年以上及び課税期間ん開始の日以後２年を経過する日前に開始した事業年度の確認
                    int intIndex = 2;
                    // First pass over five entries. An entry with no amount gets check "0". One
                    // starting before the reference date minus two years gets "1". Any other gets
                    // the next code, 2 through 6, after which the counter wraps to 0. For example,
                    // three recent entries become 2, 3 and 4, leaving intIndex at 5.
                    for (int i = 0; i <= 4; i++)
					{
						string name = string.Format(formatCheck, 1 + i);
						if (D[string.Format(formatCurHoshu, 2 + i)].C != 0 || D[string.Format(formatCurHoshu, 12 + i)].C != 0)
						{
							DateTime dt = HojinUtility.ConvertToDateTime(D[string.Format(formatCurJigyo, 12 + 10 * i)].S, D[string.Format(formatCurJigyo, 13 + 10 * i)].I, D[string.Format(formatCurJigyo, 14 + 10 * i)].I, D[string.Format(formatCurJigyo, 15 + 10 * i)].I);
							if (dt.CompareTo(HojinUtility.DateTimeAddYears(dtKurikoshi, -2)) < 0)
							{
								D[name].SS = "1";
							}
							else
							{
								D[name].SS = string.Format("{0}", intIndex++);
								if (intIndex > 6)
								{
									intIndex = 0;
								}
							}
						}
						else
						{
							D[name].SS = "0";
						}
					}
					// The sixth check code belongs to the current year's own amounts in 2_4_7 and
					// 2_4_17, and takes the next free code.
					D["C20400_T_2_5_6"].SS = (D["C20400_T_2_4_7"].C != 0 || D["C20400_T_2_4_17"].C != 0) ? string.Format("{0}", intIndex) : "0";
					// Clears 12 groups of four slot fields and the sum fields 1–6 and 11–16 before
					// the second pass writes into them.
					for (int i = 0; i <= 11; i++)
					{
						D[string.Format(formatPreHoshu, 2 + 5 * i)].SS = "";
						D[string.Format(formatPreHoshu, 3 + 5 * i)].SS = "0";
						D[string.Format(formatPreHoshu, 4 + 5 * i)].SS = "0";
						D[string.Format(formatPreHoshu, 5 + 5 * i)].SS = "0";
					}
					for (int i = 1; i <= 6; i++)
					{
						D[string.Format(formatSum, i)].SS = "0";
					}
					for (int i = 11; i <= 16; i++)
					{
						D[string.Format(formatSum, i)].SS = "0";
					}
					intIndex = 0;
					decimal curKingaku = 0;
					decimal preKingaku = 0;
					// Second pass: routes each entry by its check code, using the same i-based
					// offsets as the first pass.
					for (int i = 0; i <= 4; i++)
					{
						string nameCheck = string.Format(formatCheck, 1 + i);
						switch (D[nameCheck].I)
						{
							// A code that wrapped to 0 in the first pass also lands here, so that
							// entry is copied nowhere.
							case 0:     //チェックなし
								break;
							case 1:
								// Only the first code-1 entry supplies the dates for the
								// 2_6_2..2_6_10 row. The amounts of every code-1 entry are still
								// summed.
								if (intIndex == 0)      //今期主配列
								{
									D["C20400_T_2_6_2"].SS = D[string.Format(formatCurJigyo, 12 + 10 * i)].S;
									D["C20400_T_2_6_3"].SS = D[string.Format(formatCurJigyo, 13 + 10 * i)].S;
									D["C20400_T_2_6_4"].SS = D[string.Format(formatCurJigyo, 14 + 10 * i)].S;
									D["C20400_T_2_6_5"].SS = D[string.Format(formatCurJigyo, 15 + 10 * i)].S;
									D["C20400_T_2_6_7"].SS = D[string.Format(formatCurJigyo, 17 + 10 * i)].S;
									D["C20400_T_2_6_8"].SS = D[string.Format(formatCurJigyo, 18 + 10 * i)].S;
									D["C20400_T_2_6_9"].SS = D[string.Format(formatCurJigyo, 19 + 10 * i)].S;
									D["C20400_T_2_6_10"].SS = D[string.Format(formatCurJigyo, 20 + 10 * i)].S;
									intIndex++;
								}
								curKingaku += D[string.Format(formatCurHoshu, 2 + i)].C;
								preKingaku += D[string.Format(formatCurHoshu, 12 + i)].C;
								break;
							default:
								{
									// Code c maps to slot c-2, whose fields start at 12+10*slot.
									// For example, code 3 writes dates into fields 22..30 and
									// amounts into 2_7_3 and 2_7_13.
									int index = D[nameCheck].I - 2;
									D[string.Format(formatPreHoshu, 12 + 10 * index)].SS = D[string.Format(formatCurJigyo, 12 + 10 * i)].S;
									D[string.Format(formatPreHoshu, 13 + 10 * index)].SS = D[string.Format(formatCurJigyo, 13 + 10 * i)].S;
									D[string.Format(formatPreHoshu, 14 + 10 * index)].SS = D[string.Format(formatCurJigyo, 14 + 10 * i)].S;
									D[string.Format(formatPreHoshu, 15 + 10 * index)].SS = D[string.Format(formatCurJigyo, 15 + 10 * i)].S;
									D[string.Format(formatPreHoshu, 17 + 10 * index)].SS = D[string.Format(formatCurJigyo, 17 + 10 * i)].S;
									D[string.Format(formatPreHoshu, 18 + 10 * index)].SS = D[string.Format(formatCurJigyo, 18 + 10 * i)].S;
									D[string.Format(formatPreHoshu, 19 + 10 * index)].SS = D[string.Format(formatCurJigyo, 19 + 10 * i)].S;
									D[string.Format(formatPreHoshu, 20 + 10 * index)].SS = D[string.Format(formatCurJigyo, 20 + 10 * i)].S;
                                    D[string.Format(formatSum, 2 + index)].SS = D[string.Format(formatCurHoshu, 2 + i)].S;
                                    D[string.Format(formatSum, 12 + index)].SS = D[string.Format(formatCurHoshu, 12 + i)].S;
								}
								break;
						}
					}
					// These totals cover only the code-1 entries. Slot amounts were written
					// individually above.
					D["C20400_T_2_7_1"].S = string.Format("{0}", curKingaku);
					D["C20400_T_2_7_11"].S = string.Format("{0}", preKingaku);
					// Places the current period and its amounts into the slot given by the sixth
					// check code, using the same c-2 mapping.
					if (D["C20400_T_2_5_6"].I != 0)
					{
						int index = D["C20400_T_2_5_6"].I - 2;
						D[string.Format(formatPreHoshu, 12 + 10 * index)].SS = D["K01000_T_1_1_60"].S;
						D[string.Format(formatPreHoshu, 13 + 10 * index)].SS = D["X_JIGYONENDOFROMyy"].S;
						D[string.Format(formatPreHoshu, 14 + 10 * index)].SS = D["X_JIGYONENDOFROMmm"].S;
						D[string.Format(formatPreHoshu, 15 + 10 * index)].SS = D["X_JIGYONENDOFROMdd"].S;
						D[string.Format(formatPreHoshu, 17 + 10 * index)].SS = D["K01000_T_1_1_61"].S;
						D[string.Format(formatPreHoshu, 18 + 10 * index)].SS = D["X_JIGYONENDOTOyy"].S;
						D[string.Format(formatPreHoshu, 19 + 10 * index)].SS = D["X_JIGYONENDOTOmm"].S;
						D[string.Format(formatPreHoshu, 20 + 10 * index)].SS = D["X_JIGYONENDOTOdd"].S;
						D[string.Format(formatSum, 2 + index)].SS = D["C20400_T_2_4_7"].S;
						D[string.Format(formatSum, 12 + index)].SS = D["C20400_T_2_4_17"].S;
					}
				}

				//●割増償却情報 [HT0034]
				DataTable dtHT0034 = D.T.Tables["HT00341"];
				{
					//処理事業年度上保存してある「割増償却」以外の項目について削除する。
					DataRow[] rows = dtHT0034.Select("C44 <> '割増償却'");
					// Deletes every row whose C44 differs from the kept label, then renumbers
					// VIEWIDX. CreateInitDBRows receives at least one more than the remaining row
					// count, or the design count if that is larger.
					if (rows.Length != 0)
					{
						foreach (DataRow drow in rows)
						{
							dtHT0034.Rows.Remove(drow);
						}
						Utility.ResetVIEWIDX(dtHT0034, "VIEWIDX");
						using (Hojin37.Table_HT0034 designTable = new Hojin37.Table_HT0034())
							D.CreateInitDBRows(dtHT0034.TableName, Math.Max(designTable.DesignRowCount, dtHT0034.Rows.Count + 1));
					}

					//表示メニューが「更正の請求」の該当明細書をメッセージで表示（2013）
					if (D.FileEdition == "2024" || D["K01000_T_99_1_1"].I == 1)
					{
						// The message shows only if this menu entry is visible. The detail flag is
						// saved first and restored afterwards.
						if (D.T.Tables["MainMenu"].Select("ID = 'H17040' AND KUBUN = 'HIREN' AND VISIBLE = 'true'").Length != 0)
						{
							bool bak = D.MessageManKobetu.IsDetailMessageDisp;
							D.MessageManKobetu.IsDetailMessageDisp = true;
							D.ProgressDialog2.MessageShow(D.MessageManKobetu, "HOJIN151");
							D.MessageManKobetu.IsDetailMessageDisp = bak;
						}
					}

					if (D.FileEdition == "2024" || (D.FileEdition == "2025" && D.FileVersion == "1.0"))
					{
						if (D.T.Tables["MainMenu"].Select("ID = 'H06601' AND KUBUN = 'HOJIN' AND VISIBLE = 'true'").Length != 0)
						{
                            // Reference date for the loss grid: the K01000_T_2_1_* start moved
                            // back four years.
                            DateTime dtKurikoshi = HojinUtility.DateTimeAddYears(HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I), -4);

                            int intIndex = 2;
							// Same ranking as the officer-pay grid, over nine entries. Empty rows
							// get 0, rows starting before the reference get 1, and the rest get 2
							// through 10, after which the counter wraps to 0.
							for (int i = 0; i <= 8; i++)
							{
								if (D[string.Format("H06600_T_6_4_{0}", 1 + i)].C + D[string.Format("H06600_T_6_5_{0}", 1 + i)].C != 0)
								{
                                    DateTime dt = HojinUtility.ConvertToDateTime(D[string.Format("H06600_T_6_1_{0}", 312 + 10 * i)].S, D[string.Format("H06600_T_6_1_{0}", 313 + 10 * i)].I, D[string.Format("H06600_T_6_1_{0}", 314 + 10 * i)].I, D[string.Format("H06600_T_6_1_{0}", 315 + 10 * i)].I);
									if (dt.CompareTo(dtKurikoshi) < 0)
									{
										D[string.Format("H06600_T_6_7_{0}", 1 + i)].I = 1;
									}
									else
									{
										D[string.Format("H06600_T_6_7_{0}", 1 + i)].I = intIndex++;
										if (intIndex > 10)
										{
											intIndex = 0;
										}
									}
								}
								else
								{
									D[string.Format("H06600_T_6_7_{0}", 1 + i)].I = 0;
								}
							}
							// The tenth code belongs to the current period's amounts in 6_4_10 and
							// 6_5_10.
							D["H06600_T_6_7_10"].I = (D["H06600_T_6_4_10"].C + D["H06600_T_6_5_10"].C != 0) ? intIndex : 0;

							// クリア
							for (int i = 0; i < 20; i++)
							{
								// Zeros fields 2–4, 6–8 and so on up to 78–80: three numeric
								// fields in each group of four, across 20 groups.
								for (int j = 0; j < 3; j++)
								{
									D[string.Format("H06600_T_6_8_{0}", 2 + j + 4 * i)].C = 0;
								}
							}
							for (int i = 0; i < 10; i++)
							{
								// Clears the string fields 101..120 and the ten per-row sums
								// 6_9_1..6_9_10.
								D[string.Format("H06600_T_6_8_{0}", 101 + 2 * i)].S = "";
								D[string.Format("H06600_T_6_8_{0}", 102 + 2 * i)].S = "";
								D[string.Format("H06600_T_6_9_{0}", 1 + i)].C = 0;
							}
							

							// (7)欄が各行の値で、(8)、(9)欄が２行目以降の値。１行目は繰越欠損金額を入力、(9)欄はその合計値
							intIndex = 0;
							decimal diff = 0;
							for (int i = 0; i <= 8; i++)
							{
								if (D[string.Format("H06600_T_6_7_{0}", 1 + i)].I != 0)
								{
									if (D[string.Format("H06600_T_6_7_{0}", 1 + i)].I == 1)
									{
										if (intIndex == 0)      //表１行目
										{
											D["H06600_T_6_8_101"].S = D[string.Format("H06600_T_6_1_{0}", 312 + 10 * i)].S;
											D["H06600_T_6_8_2"].C = D[string.Format("H06600_T_6_1_{0}", 313 + 10 * i)].C;
											D["H06600_T_6_8_3"].C = D[string.Format("H06600_T_6_1_{0}", 314 + 10 * i)].C;
											D["H06600_T_6_8_4"].C = D[string.Format("H06600_T_6_1_{0}", 315 + 10 * i)].C;
											D["H06600_T_6_8_102"].S = D[string.Format("H06600_T_6_1_{0}", 317 + 10 * i)].S;
											D["H06600_T_6_8_6"].C = D[string.Format("H06600_T_6_1_{0}", 318 + 10 * i)].C;
											D["H06600_T_6_8_7"].C = D[string.Format("H06600_T_6_1_{0}", 319 + 10 * i)].C;
											D["H06600_T_6_8_8"].C = D[string.Format("H06600_T_6_1_{0}", 320 + 10 * i)].C;
											diff += D[string.Format("H06600_T_6_4_{0}", 1 + i)].C + D[string.Format("H06600_T_6_5_{0}", 1 + i)].C;
											intIndex++;
										}
										else
										{
											diff += D[string.Format("H06600_T_6_4_{0}", 1 + i)].C + D[string.Format("H06600_T_6_5_{0}", 1 + i)].C;
										}
									}
									else
									{
										// Code c maps to slot c-2. Its strings sit at 103+2*slot
										// and 104+2*slot, and its numbers at 10+8*slot through
										// 16+8*slot. For example, code 3 uses 105/106 and fields
										// 18..24, with its amount in 6_9_3.
										int index = D[string.Format("H06600_T_6_7_{0}", 1 + i)].I - 2;
										D[string.Format("H06600_T_6_8_{0}", 103 + 2 * index)].S = D[string.Format("H06600_T_6_1_{0}", 312 + 10 * i)].S;
										D[string.Format("H06600_T_6_8_{0}", 10 + 8 * index)].C = D[string.Format("H06600_T_6_1_{0}", 313 + 10 * i)].C;
										D[string.Format("H06600_T_6_8_{0}", 11 + 8 * index)].C = D[string.Format("H06600_T_6_1_{0}", 314 + 10 * i)].C;
										D[string.Format("H06600_T_6_8_{0}", 12 + 8 * index)].C = D[string.Format("H06600_T_6_1_{0}", 315 + 10 * i)].C;
										D[string.Format("H06600_T_6_8_{0}", 104 + 2 * index)].S = D[string.Format("H06600_T_6_1_{0}", 317 + 10 * i)].S;
										D[string.Format("H06600_T_6_8_{0}", 14 + 8 * index)].C = D[string.Format("H06600_T_6_1_{0}", 318 + 10 * i)].C;
										D[string.Format("H06600_T_6_8_{0}", 15 + 8 * index)].C = D[string.Format("H06600_T_6_1_{0}", 319 + 10 * i)].C;
										D[string.Format("H06600_T_6_8_{0}", 16 + 8 * index)].C = D[string.Format("H06600_T_6_1_{0}", 320 + 10 * i)].C;
										D[string.Format("H06600_T_6_9_{0}", 2 + index)].C = D[string.Format("H06600_T_6_4_{0}", 1 + i)].C + D[string.Format("H06600_T_6_5_{0}", 1 + i)].C;
									}
								}
							}
							D["H06600_T_6_9_1"].C = diff;
							if (D["H06600_T_6_7_10"].I != 0)
							{
								// The tenth row's code places the current period and amounts using
								// the same slot mapping.
								int index = D["H06600_T_6_7_10"].I - 2;
								D[string.Format("H06600_T_6_8_{0}", 103 + 2 * index)].S = D["K01000_T_1_1_60"].S;
								D[string.Format("H06600_T_6_8_{0}", 10 + 8 * index)].C = D["X_JIGYONENDOFROMyy"].C;
								D[string.Format("H06600_T_6_8_{0}", 11 + 8 * index)].C = D["X_JIGYONENDOFROMmm"].C;
								D[string.Format("H06600_T_6_8_{0}", 12 + 8 * index)].C = D["X_JIGYONENDOFROMdd"].C;
								D[string.Format("H06600_T_6_8_{0}", 104 + 2 * index)].S = D["K01000_T_1_1_61"].S;
								D[string.Format("H06600_T_6_8_{0}", 14 + 8 * index)].C = D["X_JIGYONENDOTOyy"].C;
								D[string.Format("H06600_T_6_8_{0}", 15 + 8 * index)].C = D["X_JIGYONENDOTOmm"].C;
								D[string.Format("H06600_T_6_8_{0}", 16 + 8 * index)].C = D["X_JIGYONENDOTOdd"].C;
								D[string.Format("H06600_T_6_9_{0}", 2 + index)].C = D["H06600_T_6_4_10"].C + D["H06600_T_6_5_10"].C;
							}
						}
					}

					//＜外国税額控除に関する明細書＞のデータ変換
					ConvertKurikoshiHIREN.PreExecute(D);
				}

			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 繰越変換本体（別表の前期欄への繰越、翌事業年度への切替え）
		/// </summary>
		/// <param name="D"></param>
		public static void Execute(DataManager D)
		{
			try
			{
				// 別表の繰越は終了した事業年度（X_JIGYONENDO*）を前期として読むので、期間の切替えより先に行う
				ConvertKurikoshiHIREN.Execute(D);
				FuhyoProc(D);

				// 翌事業年度（K01000_T_2_1_*）を当期とする
				D["X_JIGYONENDOFROMyy"].SS = D["K01000_T_2_1_1"].S;
				// The next-period fields become the current period. For category 27, PreExecute1
				// filled them from the period that was current before the swap.
				D["X_JIGYONENDOFROMmm"].SS = D["K01000_T_2_1_2"].S;
				D["X_JIGYONENDOFROMdd"].SS = D["K01000_T_2_1_3"].S;
				D["X_JIGYONENDOTOyy"].SS = D["K01000_T_2_1_4"].S;
				D["X_JIGYONENDOTOmm"].SS = D["K01000_T_2_1_5"].S;
				D["X_JIGYONENDOTOdd"].SS = D["K01000_T_2_1_6"].S;
				D["K01000_T_1_1_60"].SS = D["K01000_T_2_1_60"].S;
				D["K01000_T_1_1_61"].SS = D["K01000_T_2_1_61"].S;

				// Resetting the category to 1 means the category-27 branches of PreExecute1 no
				// longer apply to the converted data.
				D["K01000_T_1_1_2"].SS = "0";
				D["X_SHINKOKUKBNkubunCD"].SS = "1";	// 確定申告
			}
			catch (Exception ex)
			{
				// Any failure is rethrown wrapped in a LambdaException carrying a fixed
				// conversion-error message, with the original as its inner exception.
				throw new LambdaException("データ変換エラー <ConvertKurikoshi>", ex);
			}
		}
		/// <summary>
		/// Delegates to ConvertOpen.DeleteFields in Kurikoshi mode.
		/// </summary>
		public static void PostExecute(DataManager D)
		{
			try
			{
				ConvertOpen.DeleteFields(D, ConvertMode.Kurikoshi);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Runs the older HIREN conversion, protects a fixed set of fields, sets KZDAIR_T_5_2_1 to
		/// "1", and makes five fields editable. It then blanks columns of the leading HTEKIY1 rows.
		/// </summary>
		public static void OldExecute(DataManager D)
		{
			try
			{
				ConvertKurikoshiHIREN.ExecuteOld(D);

				// kanri
				D["H04000_T_12_3_1"].A = FieldAttribute.Protect;
				D["H04000_T_12_3_9"].A = FieldAttribute.Protect;
				D["H04000_T_12_3_11"].A = FieldAttribute.Protect;
				D["H06020_T_2_2_2"].A = FieldAttribute.Protect;
				D["H07010_T_1_2_19"].A = FieldAttribute.Protect;

				// 20
				D["H07010_T_3_1_1"].A = FieldAttribute.Protect;
				D["H07010_T_3_1_2"].A = FieldAttribute.Protect;
				D["H07010_T_3_1_3"].A = FieldAttribute.Protect;
				D["H07010_T_3_1_12"].A = FieldAttribute.Protect;
				D["H07010_T_3_1_5"].A = FieldAttribute.Protect;
				D["H07010_T_3_2_1"].A = FieldAttribute.Protect;
				D["H07010_T_3_2_2"].A = FieldAttribute.Protect;
				D["H07010_T_3_2_11"].A = FieldAttribute.Protect;
				D["H07010_T_3_2_4"].A = FieldAttribute.Protect;
				D["H07010_T_3_3_22"].A = FieldAttribute.Protect;
				D["H07010_T_3_3_2"].A = FieldAttribute.Protect;
				D["H07010_T_3_3_3"].A = FieldAttribute.Protect;
				D["H07010_T_3_3_4"].A = FieldAttribute.Protect;
				D["H07020_T_4_2_10"].A = FieldAttribute.Protect;

				// KZDAIR
				D["KZDAIR_T_5_2_1"].SS = "1";

				// bg 8 9 10
				D["H03010_T_1_2_9"].A = FieldAttribute.Edit;
				D["H03010_T_1_1_23"].A = FieldAttribute.Edit;
				D["H06020_T_5_2_5"].A = FieldAttribute.Edit;
				D["H06030_T_1_1_9"].A = FieldAttribute.Edit;
				D["H06030_T_1_1_10"].A = FieldAttribute.Edit;

				// hteki 11 12 13 14 15 17 19
				DataRow[] rows = D.T.Tables["HTEKIY1"].Select("", "VIEWIDX");
				// Rows are taken in VIEWIDX order, and at most the first 35 are cleared. C7 and C8
				// are left as they are.
				for (int i = 0; i < Math.Min(rows.Length, 35); i++)
				{
					rows[i].BeginEdit();
					rows[i]["C1"] = "";
					rows[i]["C2"] = "";
					rows[i]["C3"] = "";
					rows[i]["C4"] = "";
					rows[i]["C5"] = "";
					rows[i]["C6"] = "";
					rows[i]["C9"] = "";
					rows[i].EndEdit();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
