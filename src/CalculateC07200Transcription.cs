/*
 * Rebuilds table C072001 on every Calculate call. The table is emptied first, and rows are added
 * only when CKKISO_T_1_1_4 is "該当" and CKKISO_T_1_1_11 is "あり". The rows come from table C060001,
 * walked in C3 order, and are built either per prefecture or per office depending on
 * C07200_T_4_1_1. Every row passes through AddNewRow, which stamps VIEWIDX from the shared
 * viewIndex counter, so the display order is exactly the order of the Add calls. Column C7 is 1 on
 * "計" total rows and 0 on all other rows.
 */
using System;
using System.Data;

using Lambda = Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 移記用
    /// </summary>
    class CalculateC07200Transcription : Lambda.ICalculate
    {
        public string FormName { get { return "C07200"; } }

        /// <summary>
        /// Counter shared by every row builder. Clear resets it to 0, and AddNewRow pre-increments
        /// it, so the first row added gets VIEWIDX 1.
        /// </summary>
        private int viewIndex = 0;
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Clearing runs before the conditions are checked, so when either condition fails,
                // C072001 is left empty rather than holding stale rows.
                Clear(D);
                if (D["CKKISO_T_1_1_4"].S == "該当")
                {
                    if (D["CKKISO_T_1_1_11"].S == "あり")
                    {
                        // A value of 0 selects the per-prefecture tally; any other value,
                        // including negative values, selects the per-office tally.
                        if (D["C07200_T_4_1_1"].I == 0)
                        {
                            //都道府県通算
                            TallyByPrefectures(D);
                        }
                        else
                        {
                            //事務所通算
                            TallyByOffice(D);
                        }
                    }
                }
            }
            catch (Exception ex)
            { throw ex; }
        }

        private void Clear(Lambda.DataManager D)
        {
            DataTable dt = D.T.Tables["C072001"];
            dt.Clear();

            viewIndex = 0;  //表示順番
        }

        /// <summary>
        /// 都道府県通算
        /// </summary>
        /// <param name="D"></param>
        private void TallyByPrefectures(Lambda.DataManager D)
        {
            string exp = "";
            string sort = "C3";
            // The empty filter selects every row, sorted ascending by C3. Select returns an array,
            // so rows added to C072001 inside the loop do not affect this iteration.
            DataRow[] PrefectureRows = D.T.Tables["C060001"].Select(exp, sort);    //資本金テーブルの並べ替え
            foreach (DataRow row in PrefectureRows)
            {
                string prefCode = row["C1"].ToString();
                // The codes are compared as strings. Per the labels in ProcessSecond, "48" is the
                // Tokyo special wards and "49" is the Tokyo municipalities.
                if (prefCode != "48" && prefCode != "49")
                {// 都以外(道、府、県)
                    AddMainRow(D, row);//本店所在地通算行の作成
                }
                else
                {// 都
                    string checkText = D["CKKISO_T_1_1_10"].S;
                    if (checkText == "都内分割法人")
                    {
                        // The cast needs C851 to hold a boxed int. Any value other than 1 or 2
                        // adds no row. Case 1 writes the wards row before the sub-office row, and
                        // case 2 writes the main row before the wards row.
                        switch ((int)row["C851"])
                        {
                            case 1:
                                AddSpecifiedDistrictsRow(D);//特別区の行の作成
                                AddSubRow(D, row);//従たる事務所所在地の行を作成する
                                break;
                            case 2:
                                AddMainRow(D, row);//本店所在地通算行を作成する
                                AddSpecifiedDistrictsRow(D);//特別区の行の作成
                                break;
                        }
                    }
                    else if (checkText == "東京都特別区のみ")
                    {
                        AddSpecifiedDistrictsRow(D);//特別区の行の作成
                    }
                    else if (checkText == "東京都外のみ")
                    {
                        AddMainRow(D, row);//本店所在地通算行の作成
                    }
                    else
                    {// 都分割法人でも東京区分課税法人でもない場合は移記対象外
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// 本店所在地通算行を作成する
        /// </summary>
        /// <param name="D"></param>
        /// <param name="rowPref"></param>
        private void AddMainRow(Lambda.DataManager D, DataRow rowPref)
        {
            DataRow row;
            AddNewRow(D, out row);
            row.BeginEdit();

            // A main row copies columns C875–C877 and C894–C896 of the prefecture row and is
            // marked as a non-total row.
            row["C1"] = rowPref["C875"];
            row["C2"] = HojinUtility.TrimCRLF(rowPref["C876"].ToString());
            row["C3"] = rowPref["C877"];
            row["C4"] = rowPref["C894"];
            row["C5"] = rowPref["C895"];
            row["C6"] = rowPref["C896"];
            row["C7"] = 0;

            row.EndEdit();
        }

        /// <summary>
        /// 従たる事務所所在地の行を作成する
        /// </summary>
        /// <param name="D"></param>
        private void AddSubRow(Lambda.DataManager D, DataRow rowPref)
        {
            DataRow row;
            AddNewRow(D, out row);
            row.BeginEdit();

            // A sub row uses the C887–C889 and C900–C902 group, which is the same group Process4th
            // uses for its 東京都市町村計 row.
            row["C1"] = rowPref["C887"];
            row["C2"] = HojinUtility.TrimCRLF(rowPref["C888"].ToString());
            row["C3"] = rowPref["C889"];
            row["C4"] = rowPref["C900"];
            row["C5"] = rowPref["C901"];
            row["C6"] = rowPref["C902"];
            row["C7"] = 0;

            row.EndEdit();
        }

        /// <summary>
        /// 特別区通算行を作成する
        /// </summary>
        /// <param name="D"></param>
        private void AddSpecifiedDistrictsRow(Lambda.DataManager D)
        {
            DataRow row;
            AddNewRow(D, out row);
            row.BeginEdit();

            // Values come from the DataManager items C07201_T_3_*_2, not from a table row.
            // ProcessSecond and Process4th read the same items for their ward totals, so all three
            // rows carry the same figures.
            row["C1"] = D["C07201_T_3_1_2"].S;
            row["C2"] = D["C07201_T_3_2_2"].S;
            row["C3"] = D["C07201_T_3_3_2"].C;
            row["C4"] = D["C07201_T_3_4_2"].C;
            row["C5"] = D["C07201_T_3_5_2"].C;
            row["C6"] = D["C07201_T_3_6_2"].C;
            row["C7"] = 0;

            row.EndEdit();
        }

        /// <summary>
        /// 事務所通算
        /// </summary>
        /// <param name="D"></param>
        private void TallyByOffice(Lambda.DataManager D)
        {
            string exp = "";
            string sort = "C3";
            // Same ordering as TallyByPrefectures, so both modes list prefectures in the same
            // sequence.
            DataRow[] PrefectureRows = D.T.Tables["C060001"].Select(exp, sort);// 資本金等テーブルの並び替え

            foreach (DataRow row in PrefectureRows)
            {
                string prefCode = row["C1"].ToString();
                // Each prefecture contributes its office rows first and its "計" row after them.
                // For a "48" row of a 都内分割法人, the order is: offices with C3 "48", then 東京都特別区計,
                // then offices with C3 "49", then 東京都市町村計.
                ProcessFirst(D, prefCode);
                ProcessSecond(D, row);
                if (prefCode == "48" || prefCode == "49")
                {
                    if (D["CKKISO_T_1_1_10"].S == "都内分割法人")
                    {
                        ProcessThird(D, prefCode);
                        Process4th(D, row);
                    }
                }
            }
        }

        /// <summary>
        /// 任意都道府県の事務所等分の行を作成する
        /// </summary>
        /// <param name="D"></param>
        /// <param name="prefCode"></param>
        private void ProcessFirst(Lambda.DataManager D, string prefCode)
        {
            // Single quotes are doubled so the code stays a valid string literal inside the
            // DataTable filter expression.
            string selectWhere = string.Format("C3 = '{0}'", prefCode.Replace("'", "''"));

            // Only CJIGYO1 rows whose C3 matches the code are selected, kept in that table's own
            // VIEWIDX order.
            DataRow[] sortrows = D.T.Tables["CJIGYO1"].Select(selectWhere, "VIEWIDX");// 計算で並び替えされているテーブル
            foreach (DataRow sortrow in sortrows)
            {
                DataRow row;
                AddNewRow(D, out row);
                row.BeginEdit();

                row["C1"] = sortrow["C1"];
                row["C2"] = HojinUtility.TrimCRLF(sortrow["C6"].ToString());
                // C7 is copied only when CKYOTU_T_12_1_1 equals 1, and the cast needs a boxed int.
                // Any other setting writes 0.
                row["C3"] = (D["CKYOTU_T_12_1_1"].I == 1 ? (int)sortrow["C7"] : 0);
                row["C4"] = 0;
                row["C5"] = 0;
                row["C6"] = 0;
                row["C7"] = 0;

                row.EndEdit();
            }
        }

        /// <summary>
        /// 任意都道府県の行を作成する
        /// </summary>
        /// <param name="D"></param>
        /// <param name="rowPref"></param>
        private void ProcessSecond(Lambda.DataManager D, DataRow rowPref)
        {
            string prefCode = rowPref["C1"].ToString();

            DataRow row;
            AddNewRow(D, out row);
            row.BeginEdit();

            string EijisyoItai;
            // Examples: "48" gives "東京都特別区計", "49" gives "東京都市町村計", and any other code gives the
            // C2 name followed by "計".
            switch (prefCode)
            {
                case "48":
                    EijisyoItai = "東京都特別区";
                    break;
                case "49":
                    EijisyoItai = "東京都市町村";
                    break;
                default:
                    EijisyoItai = rowPref["C2"].ToString();
                    break;
            }

            row["C1"] = string.Format("{0}計", EijisyoItai);
            row["C2"] = "";

            // Only "48" takes its figures from the DataManager ward items. "49" and every other
            // code use the row's main-location columns C877 and C894–C896.
            if (prefCode == "48")
            {// 東京都特別区の場合
                row["C3"] = D["C07201_T_3_3_2"].C;
                row["C4"] = D["C07201_T_3_4_2"].C;
                row["C5"] = D["C07201_T_3_5_2"].C;
                row["C6"] = D["C07201_T_3_6_2"].C;
            }
            else
            {// 東京都区以外の場合
                row["C3"] = rowPref["C877"];
                row["C4"] = rowPref["C894"];
                row["C5"] = rowPref["C895"];
                row["C6"] = rowPref["C896"];
            }

            // 1 marks this row as a total, unlike the office rows from ProcessFirst, which write
            // 0.
            row["C7"] = 1;

            row.EndEdit();
        }

        /// <summary>
        /// 特別区と他の東京都以外の都道府県の場合の事務所等分を作成する
        /// </summary>
        /// <param name="D"></param>
        /// <param name="prefCode"></param>
        private void ProcessThird(Lambda.DataManager D, string prefCode)
        {
            // Each Tokyo code maps to the other one, so the office rows for the second Tokyo part
            // follow the first part's total. Any other code adds nothing.
            switch (prefCode)
            {
                case "48":
                    ProcessFirst(D, "49");
                    break;
                case "49":
                    ProcessFirst(D, "48");
                    break;
            }
        }

        /// <summary>
        /// 東京都市町村(特別区)計を作成する
        /// </summary>
        /// <param name="D"></param>
        /// <param name="rowPref"></param>
        private void Process4th(Lambda.DataManager D, DataRow rowPref)
        {
            string prefCode = rowPref["C1"].ToString();

            DataRow row;
            AddNewRow(D, out row);
            row.BeginEdit();

            // Mirrors ProcessThird: it builds the total for the opposite Tokyo part. For "48", the
            // 市町村 total comes from the sub-office columns; otherwise, the ward total comes from
            // the DataManager items.
            if (prefCode == "48")
            {// 東京都特別区の場合は東京都市町村計
                row["C1"] = "東京都市町村計";
                row["C3"] = rowPref["C889"];
                row["C4"] = rowPref["C900"];
                row["C5"] = rowPref["C901"];
                row["C6"] = rowPref["C902"];
            }
            else
            {// 東京都市町村の場合は東京都特別区計
                row["C1"] = "東京都特別区計";
                row["C3"] = D["C07201_T_3_3_2"].C;
                row["C4"] = D["C07201_T_3_4_2"].C;
                row["C5"] = D["C07201_T_3_5_2"].C;
                row["C6"] = D["C07201_T_3_6_2"].C;
            }

            // C2 is set after the branch, so both totals leave it empty.
            row["C2"] = "";
            row["C7"] = 1;

            row.EndEdit();
        }

        /// <summary>
        /// 新規行を作成し、表示順を登録する
        /// </summary>
        /// <param name="D"></param>
        /// <param name="row"></param>
        private void AddNewRow(Lambda.DataManager D, out DataRow row)
        {
            DataTable dt = D.T.Tables["C072001"];
            // The row is added to the table with only VIEWIDX filled. Callers then fill the
            // remaining columns in place through the out parameter.
            row = dt.NewRow();
            row.BeginEdit();
            row["VIEWIDX"] = ++viewIndex;
            row.EndEdit();
            dt.Rows.Add(row);
        }
    }
}
