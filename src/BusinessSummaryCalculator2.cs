/*
 * Rebuilds the C200001 summary table from the detail rows in CJIGYO1 each time Calculate runs. It
 * first works out the fiscal-year start and end dates, then clears the computed columns of every
 * existing C200001 row while indexing the rows by type (C3) and summary text (C1). Next it walks
 * the filtered detail rows in VIEWIDX order and merges each one into a matching or newly added
 * summary row: it records the first two entries, folds later ones into a running total, and keeps
 * an earliest start and latest end date limited to the fiscal year. Last, it deletes summary rows
 * that no detail matched and renumbers the rest.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Hand.Fendevio.Hojin37;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// Implements ICalculate for the form named by FormName; all work happens inside Calculate on
    /// the tables held by the DataManager.
    /// </summary>
    public class BusinessSummaryCalculator2 : ICalculate
    {
        #region 初期表示
        public String FormName { get { return "C20000"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Declaration type codes 2 and 27 take the fiscal-year end date from the K01000
                // fields instead of the X_JIGYONENDOTO fields; the start date source is the same
                // in both cases.
                bool isTuusoku = false;

                if ((D["X_SHINKOKUKBNkubunCD"].I == 2) ||
                    (D["X_SHINKOKUKBNkubunCD"].I == 27))

                {
                    isTuusoku = true;
                }

                // 事業年度開始及び終了日を取得ﾃﾞｰﾀﾃｰﾌﾞﾙ
                string fromGengou = D["K01000_T_1_1_60"].S;
                int fromyy = D["X_JIGYONENDOFROMyy"].I;
                int frommm = D["X_JIGYONENDOFROMmm"].I;
                int fromdd = D["X_JIGYONENDOFROMdd"].I;
                string toGengou = isTuusoku ? D["K01000_T_1_1_63"].S : D["K01000_T_1_1_61"].S;
                int toyy = isTuusoku ? D["K01000_T_1_1_8"].I : D["X_JIGYONENDOTOyy"].I;
                int tomm = isTuusoku ? D["K01000_T_1_1_9"].I : D["X_JIGYONENDOTOmm"].I;
                int todd = isTuusoku ? D["K01000_T_1_1_10"].I : D["X_JIGYONENDOTOdd"].I;

                // These two dates bound every detail date checked below. A detail date outside the
                // range is replaced by the matching bound.
                DateTime jigyonenFrom = HojinUtility.ConvertToDateTime(fromGengou, fromyy, frommm, fromdd);
                DateTime jigyonenTo = HojinUtility.ConvertToDateTime(toGengou, toyy, tomm, todd);

                #region 2.①：[C200001]行を全てクリアする
                // [C1]に同名にした摘要があるための対応、高速化のため、ディクショナリ作成
                Dictionary<string, int>[] dictionaries = new Dictionary<string, int>[50];
                int shubetsu = 0;
                String tekiyou = "";
                for (int i = 0; i < 50; i++)
                {
                    dictionaries[i] = new Dictionary<string, int>();
                }
                int max = D.T.Tables["C200001"].Rows.Count;

                for (int i = 0; i < max; i++)
                {
                    DataRow row = D.T.Tables["C200001"].Rows[i];
                    row.BeginEdit();
                    // An empty C3 counts as type 0, which is never indexed, so such rows are
                    // cleared and later deleted because their count C6 stays 0.
                    shubetsu = row["C3"].ToString() == "" ? 0 : Convert.ToInt32(row["C3"]);
                    tekiyou = row["C1"].ToString();

                    // Only the first row for a given type and summary is indexed. Later rows with
                    // the same key are never matched, keep C6 = 0, and are removed in step 4.
                    if (shubetsu != 0 && tekiyou != "" && !dictionaries[shubetsu].ContainsKey(tekiyou))
                    {
                        dictionaries[shubetsu].Add(tekiyou, i);
                    }

                    // Resets the position (C5), match count (C6), the C9 flag and all date and
                    // amount columns, so each run accumulates from zero. C6 = 0 marks a row no
                    // detail has reached yet.
                    row["C5"] = 0;
                    row["C46"] = "";
                    row["C7"] = "";
                    row["C48"] = "";
                    row["C8"] = "";
                    row["C18"] = 0;
                    row["C19"] = 0;
                    row["C54"] = 0;
                    row["C55"] = 0;
                    row["C6"] = 0;
                    row["C9"] = 0;
                    row["C10"] = 0;
                    row["C911"] = "";
                    row["C11"] = 0;
                    row["C12"] = 0;
                    row["C13"] = 0;
                    row["C914"] = "";
                    row["C14"] = 0;
                    row["C15"] = 0;
                    row["C16"] = 0;
                    row["C17"] = 0;
                    row.EndEdit();
                }
                #endregion

                #region 3.該当する明細書のデータを遡る

                #region ②：[5][46][7][48][18][54][19][55]のデータを作る
                // Skips details whose type is 0, 48 or empty, or whose summary C5 is empty.
                // Sorting by VIEWIDX fixes the order in which first and second entries are chosen.
                DataRow[] rowsJIGYO1 = D.T.Tables["CJIGYO1"].Select("(C3 <> '0') and (C3 <> '48') and (C3 <> '') and (C5 <> '')", "VIEWIDX");
                int idx = 0;
                max = rowsJIGYO1.Length;
                for (int i = 0; i < max; i++)
                {
                    // shubetsu indexes the dictionaries array directly, so a C3 of 50 or more
                    // would raise IndexOutOfRangeException.
                    shubetsu = Convert.ToInt32(rowsJIGYO1[i]["C3"]);
                    string shubetsuStr = shubetsu.ToString();
                    string tekiyouCdc = Convert.ToString(rowsJIGYO1[i]["C5"]);
                    DataRow row = null;
                    int rowIdx = -1;
                    // An existing row with the same type and summary is reused. A newly added row
                    // is put in the dictionary.
                    bool ret = dictionaries[shubetsu].TryGetValue(tekiyouCdc, out rowIdx);
                    if (ret)
                    {
                        row = D.T.Tables["C200001"].Rows[rowIdx];
                    }
                    else
                    {
                        row = D.T.Tables["C200001"].NewRow();
                    }

                    row.BeginEdit();
                    if (!ret)
                    {
                        D.T.Tables["C200001"].Rows.Add(row);
                        dictionaries[shubetsu].Add(tekiyouCdc, D.T.Tables["C200001"].Rows.Count - 1);
                        row["C1"] = tekiyouCdc;
                        row["C3"] = shubetsuStr;
                        row["C2"] = shubetsuStr + tekiyouCdc;
                        // Type "49" always gets the fixed prefecture text; other types copy C4
                        // from the detail. C700 = 1 is set only on rows created here.
                        row["C4"] = shubetsuStr == "49" ? "東京都" : rowsJIGYO1[i]["C4"];
                        row["C700"] = 1;

                    }

                    // C6 counts the details merged so far. For example, with detail amounts 100,
                    // 200, 300 and 400 in C7, C18 becomes 100 and C19 becomes 200+300+400 = 900,
                    // and C7 ends as "その他".
                    switch (Convert.ToInt32(row["C6"]))
                    {
                        // The first detail gives the row its display position, taken from a
                        // counter that rises only here, so C5 reflects the order in which
                        // summaries first appear. The (int) casts require the source columns to
                        // hold Int32 values.
                        case 0: // １行目
                            idx++;
                            row["VIEWIDX"] = idx;
                            row["C5"] = idx;
                            row["C46"] = rowsJIGYO1[i]["C1"];
                            row["C48"] = rowsJIGYO1[i]["C6"];
                            // Unlike the Convert.ToDecimal calls in later cases, this unboxing
                            // cast throws InvalidCastException if the column holds any type other
                            // than Int32.
                            row["C18"] = (int)rowsJIGYO1[i]["C7"];
                            row["C54"] = (int)rowsJIGYO1[i]["C8"];
                            row["C6"] = Convert.ToInt32(row["C6"]) + 1;
                            break;
                        // The second detail's text and code go into C7/C8 and its amounts start
                        // the C19/C55 totals, which were zeroed above.
                        case 1:
                            row["C7"] = rowsJIGYO1[i]["C1"];
                            row["C8"] = rowsJIGYO1[i]["C6"];
                            row["C19"] = (decimal)row["C19"] + Convert.ToDecimal(rowsJIGYO1[i]["C7"]);
                            row["C55"] = (decimal)row["C55"] + Convert.ToDecimal(rowsJIGYO1[i]["C8"]);
                            row["C6"] = Convert.ToInt32(row["C6"]) + 1;
                            break;
                        // From the third detail on, the second entry's text is replaced by the
                        // "other" label and its code is blanked, while the amounts keep adding up.
                        case 2:
                            // 3件目以降は「その他」として合計する
                            row["C7"] = "その他";
                            row["C8"] = "";
                            row["C19"] = (decimal)row["C19"] + Convert.ToDecimal(rowsJIGYO1[i]["C7"]);
                            row["C55"] = (decimal)row["C55"] + Convert.ToDecimal(rowsJIGYO1[i]["C8"]);
                            row["C6"] = Convert.ToInt32(row["C6"]) + 1;
                            break;
                        default:
                            row["C19"] = (decimal)row["C19"] + Convert.ToDecimal(rowsJIGYO1[i]["C7"]);
                            row["C55"] = (decimal)row["C55"] + Convert.ToDecimal(rowsJIGYO1[i]["C8"]);
                            row["C6"] = Convert.ToInt32(row["C6"]) + 1;
                            break;
                    }

                    // Once C9 is 1 the dates and C10 stop updating for this row, even if more
                    // details follow.
                    if ((int)row["C9"] != 1)
                    {
                        if ((int)row["C9"] == 0)
                        {
                            // A detail with C12 = 0 sets C9 = 1, clears all date fields and sets
                            // C17 = 1 for the row, which ends date tracking for it.
                            if ((byte)rowsJIGYO1[i]["C12"] == 0)
                            {
                                row["C9"] = 1;
                                row["C10"] = 0;
                                row["C911"] = "";
                                row["C11"] = 0;
                                row["C12"] = 0;
                                row["C13"] = 0;
                                row["C914"] = "";
                                row["C14"] = 0;
                                row["C15"] = 0;
                                row["C16"] = 0;
                                row["C17"] = 1;
                            }
                            else
                            {
                                // 必須データが来ない場合があるため、ここは間違っても例外が起こらないよう十分に考慮
                                DateTime dtFrom = HojinUtility.ConvertToDateTime(
                                    rowsJIGYO1[i]["C32"].ToString(),
                                    (int)rowsJIGYO1[i]["C15"], (int)rowsJIGYO1[i]["C16"], (int)rowsJIGYO1[i]["C17"]);
                                // DateTime.MinValue is treated as a date that failed to convert.
                                // Such a date, or one outside the fiscal year, makes the row start
                                // at the fiscal-year start.
                                if (dtFrom == DateTime.MinValue ||
                                    dtFrom.CompareTo(jigyonenFrom) < 0 ||
                                    dtFrom.CompareTo(jigyonenTo) > 0)
                                {
                                    row["C911"] = fromGengou;
                                    row["C11"] = fromyy;
                                    row["C12"] = frommm;
                                    row["C13"] = fromdd;
                                }
                                else
                                {
                                    // Keeps the earliest valid start. An empty stored start
                                    // converts to MinValue and is replaced outright; otherwise the
                                    // detail's date replaces it only if it is earlier.
                                    DateTime dt1From = HojinUtility.ConvertToDateTime(
                                        row["C911"].ToString(), (int)row["C11"], (int)row["C12"], (int)row["C13"]);
                                    if (dt1From == DateTime.MinValue)
                                    {
                                        row["C911"] = rowsJIGYO1[i]["C32"];
                                        row["C11"] = rowsJIGYO1[i]["C15"];
                                        row["C12"] = rowsJIGYO1[i]["C16"];
                                        row["C13"] = rowsJIGYO1[i]["C17"];
                                    }
                                    else if (dt1From.CompareTo(dtFrom) > 0)
                                    {
                                        row["C911"] = rowsJIGYO1[i]["C32"];
                                        row["C11"] = rowsJIGYO1[i]["C15"];
                                        row["C12"] = rowsJIGYO1[i]["C16"];
                                        row["C13"] = rowsJIGYO1[i]["C17"];
                                    }
                                }
                                DateTime dtTo = HojinUtility.ConvertToDateTime(
                                    rowsJIGYO1[i]["C33"].ToString(),
                                    (int)rowsJIGYO1[i]["C18"], (int)rowsJIGYO1[i]["C19"], (int)rowsJIGYO1[i]["C20"]);
                                // Works like the start date but keeps the latest end, falling back
                                // to the fiscal-year end when the date is invalid or out of range.
                                if (dtTo == DateTime.MinValue ||
                                    dtTo.CompareTo(jigyonenTo) > 0 ||
                                    dtTo.CompareTo(jigyonenFrom) < 0)
                                {
                                    row["C914"] = toGengou;
                                    row["C14"] = toyy;
                                    row["C15"] = tomm;
                                    row["C16"] = todd;
                                }
                                else
                                {
                                    DateTime dt1To = HojinUtility.ConvertToDateTime(
                                        row["C914"].ToString(), (int)row["C14"], (int)row["C15"], (int)row["C16"]);
                                    if (dt1To == DateTime.MinValue)
                                    {
                                        row["C914"] = rowsJIGYO1[i]["C33"];
                                        row["C14"] = rowsJIGYO1[i]["C18"];
                                        row["C15"] = rowsJIGYO1[i]["C19"];
                                        row["C16"] = rowsJIGYO1[i]["C20"];
                                    }
                                    else if (dt1To.CompareTo(dtTo) < 0)
                                    {
                                        row["C914"] = rowsJIGYO1[i]["C33"];
                                        row["C14"] = rowsJIGYO1[i]["C18"];
                                        row["C15"] = rowsJIGYO1[i]["C19"];
                                        row["C16"] = rowsJIGYO1[i]["C20"];
                                    }
                                }
                                // C10 totals C26 across the details, but only until C9 becomes 1.
                                // The C26 column must hold decimal values for this cast.
                                row["C10"] = (decimal)row["C10"] + (decimal)rowsJIGYO1[i]["C26"];
                                // Any merged detail with C14 = 0 sets the row's C17 to 1. A later
                                // detail never clears it within this run.
                                if ((byte)rowsJIGYO1[i]["C14"] == 0)
                                {
                                    row["C17"] = 1;
                                }
                            }
                        }
                    }

                    string itir = rowsJIGYO1[i]["C23"].ToString();
                    string itiyon = rowsJIGYO1[i]["C27"].ToString();
                    // C27 is used unless it is empty or "13999", in which case C23 is used. For
                    // example, C27 empty and C23 "123" give C601 "1234123" and C602 "123".
                    if (itiyon == "" || itiyon == "13999")
                    {
                        row["C601"] = itir + "4" + itir;
                        row["C602"] = itir;
                    }
                    else
                    {
                        row["C601"] = itiyon + "4" + itiyon;
                        row["C602"] = itiyon;
                    }
                    row["C603"] = 2;

                    // 小計行を強制的に追加する
                    row["C604"] = "＜" + tekiyouCdc + "小計＞";

                    row.EndEdit();
                }
                #endregion
                #endregion

                #region 4.①[C200001]から行削除したデータを詰めていく(VIEWIDX)
                // Sorting by C5 keeps matched rows in order of first appearance. Unmatched rows
                // have C5 = 0 and sort first.
                DataRow[] rows1 = D.T.Tables["C200001"].Select("", "C5");
                int idx1 = 1;
                max = rows1.Length;
                for (int i = 0; i < max; i++)
                {
                    rows1[i].BeginEdit();
                    if (Convert.ToInt32(rows1[i]["C6"]) == 0)
                    {
                        // Rows that no detail reached (C6 still 0) are marked deleted. This
                        // includes stale rows from earlier runs and duplicate-summary rows.
                        rows1[i].Delete();
                    }
                    else
                    {
                        // Surviving rows get consecutive VIEWIDX values starting at 1, which
                        // closes the gaps left by the deleted rows.
                        rows1[i]["VIEWIDX"] = idx1++;
                    }
                    rows1[i].EndEdit();
                }
                #endregion

            }
            catch (Exception e)
            {
                throw e;
            }

        }
        #endregion
    }
}
