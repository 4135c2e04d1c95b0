/*
 * Fills the C072011 table and the ten C07201_T_3_n_2 fields from prefecture rows in C060001 and
 * municipal rows in C200001. Calculate first clears earlier output, then walks the prefecture rows
 * in C3 order and hands each one to the Tokyo or the non-Tokyo path. Both paths append rows
 * through AddNewRow, which numbers them in VIEWIDX from the shared viewIndex counter that Clear
 * resets. The flag C07201_T_4_1_1 picks the layout: at 0 the first row holds the prefecture
 * amounts and has C11 = 0; at 1 those amounts move to an added total row with C11 = 1, and detail
 * rows get C11 = 2.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// F4_5201附_申告書用・控 の転記を行うクラス
    /// </summary>
    class CalculateC07201Transcription : ICalculate
    {
        /// <summary>
        /// Running VIEWIDX counter shared by every row added in one Calculate run; Clear sets it to
        /// 0 and AddNewRow pre-increments it, so rows are numbered 1, 2, 3 in the order they are
        /// added across all prefectures.
        /// </summary>
        private int viewIndex;

        /// <summary>
        /// 計算プログラムクラスがリフレクションで取得するための名前
        /// </summary>
        public string FormName
        {
            get { return "C07201"; }
        }

        /// <summary>
        /// When the condition below fails, the run still clears, so the table ends empty and the
        /// ten T_3 fields stay deleted.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 前提データのクリア
                this.Clear(D);

                // 転記
                string jigyoshoKubun = D["CKKISO_T_1_1_10"].S;
                // For "東京都なし" neither clause can hold, since the second needs "東京都外のみ", so nothing
                // is transcribed; for "東京都外のみ" either CKKISO_T_1_1_4 or CKKISO_T_1_1_7 being "該当"
                // is enough; for any other value only CKKISO_T_1_1_4 counts.
                if ((jigyoshoKubun != "東京都なし" && D["CKKISO_T_1_1_4"].S == "該当")
                    || (jigyoshoKubun == "東京都外のみ" && D["CKKISO_T_1_1_7"].S == "該当"))
                {
                    // The empty filter takes every row, and the C3 sort sets the order in which
                    // prefecture blocks are appended and so their VIEWIDX values.
                    DataRow[] rows = D.T.Tables["C060001"].Select("", "C3");
                    foreach (DataRow rp in rows)
                    {
                        string C1 = rp["C1"].ToString();
                        // Rows with code 48 and rows with code 49 both go to ProcessTokyo, so each
                        // of them writes the T_3 fields again, and the last one in C3 order
                        // decides the values.
                        if (C1 == "48" || C1 == "49") // 東京都
                        {
                            ProcessTokyo(D, rp);
                        }
                        else
                        {
                            ProcessOutsideTokyo(D, rp);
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
        /// 計算前にデータをクリアするべき値をクリアする
        /// </summary>
        private void Clear(DataManager D)
        {
            D.T.Tables["C072011"].Clear();
            // Deletes the same ten fields, T_3_1_2 through T_3_10_2, that TranscribeFromPref
            // writes.
            for (int i = 1; i <= 10; i++)
            {
                D.DeleteValue(string.Format("C07201_T_3_{0}_2", i));
            }
            // Without this reset, numbering would carry on from the previous run's last VIEWIDX.
            this.viewIndex = 0;
        }

        /// <summary>
        /// 東京都外を転記する処理
        /// </summary>
        private void ProcessOutsideTokyo(DataManager D, DataRow rowPref)
        {
            // Takes the municipal rows whose C3 equals this prefecture's C1 and sorts them by
            // their own VIEWIDX.
            DataRow[] rows = D.T.Tables["C200001"].Select(string.Format("C3 = '{0}'", rowPref["C1"].ToString()), "VIEWIDX");
            DataRow rowMun = rows.Length > 0 ? rows[0] : null;
            // A first row is always added, even with no municipal rows; rowMun is then null and C7
            // to C10 become 0.
            AddFirstRowOutsideTokyo(D, rowPref, rowMun);
            // Starts at 1 because rows[0] went into the first row. With three municipal rows this
            // adds two more rows, plus a total row when the flag is 1, for four rows in all.
            for (int mun = 1; mun < rows.Length; mun++)
            {
                AddFromSecondRowOutsideTokyo(D, rows[mun]);
            }
            if (D["C07201_T_4_1_1"].I == 1)
            {
                AddSubTotalRowOutsideTokyo(D, rowPref);
            }
        }


        /// <summary>
        /// 東京都外の転記で、先頭行を行う。
        /// </summary>
        private void AddFirstRowOutsideTokyo(DataManager D, DataRow rowPref, DataRow rowMun)
        {
            DataRow row;
            AddNewRow(D, out row);

            row.BeginEdit();
            row["C1"] = rowPref["C875"];
            row["C2"] = HojinUtility.TrimCRLF(rowPref["C876"].ToString());
            // At 0 the first row carries the prefecture amounts C877 and C894 to C896. At 1 they
            // move to the total row, and C3 takes the municipal C159 only when CKYOTU_T_12_1_1 is
            // 1 and a municipal row exists.
            if (D["C07201_T_4_1_1"].I == 0)
            {
                row["C3"] = rowPref["C877"];
                row["C4"] = rowPref["C894"];
                row["C5"] = rowPref["C895"];
                row["C6"] = rowPref["C896"];
                row["C11"] = 0; // 走査用フィールド
            }
            else
            {
                row["C3"] = (D["CKYOTU_T_12_1_1"].I == 1 && rowMun != null) ? rowMun["C159"] : 0;
                row["C4"] = 0;
                row["C5"] = 0;
                row["C6"] = 0;
                row["C11"] = 2; // 走査用フィールド
            }
            // The municipal columns C159 and C164 to C166 fill C7 to C10 under both flag values.
            if (rowMun != null)
            {
                row["C7"] = rowMun["C159"];
                row["C8"] = rowMun["C164"];
                row["C9"] = rowMun["C165"];
                row["C10"] = rowMun["C166"];
            }
            else
            {
                row["C7"] = 0;
                row["C8"] = 0;
                row["C9"] = 0;
                row["C10"] = 0;
            }
            row.EndEdit();

        }

        /// <summary>
        /// 東京都外の転記で、２行目以降を行う。
        /// </summary>
        private void AddFromSecondRowOutsideTokyo(DataManager D, DataRow rowMun)
        {
            DataRow row;
            AddNewRow(D, out row);

            row.BeginEdit();
            row["C1"] = rowMun["C157"];
            row["C2"] = HojinUtility.TrimCRLF(rowMun["C158"].ToString());
            // Uses the same C3 rule as the first row, with no null check, because the caller
            // always passes an existing municipal row.
            if (D["C07201_T_4_1_1"].I == 0)
            {
                row["C3"] = 0;
            }
            else
            {
                row["C3"] = (D["CKYOTU_T_12_1_1"].I == 1) ? rowMun["C159"] : 0;
            }
            row["C4"] = 0;
            row["C5"] = 0;
            row["C6"] = 0;
            row["C7"] = rowMun["C159"];
            row["C8"] = rowMun["C164"];
            row["C9"] = rowMun["C165"];
            row["C10"] = rowMun["C166"];
            row["C11"] = 2; // 走査用フィールド
            row.EndEdit();


        }


        /// <summary>
        /// 東京都外の合計行を転記する。
        /// </summary>
        private void AddSubTotalRowOutsideTokyo(DataManager D, DataRow rowPref)
        {
            DataRow row;
            AddNewRow(D, out row);

            row.BeginEdit();
            // Labels the row with the prefecture's C2 followed by 計, leaves C2 blank and zeroes C7
            // to C10, so this row holds only prefecture amounts.
            row["C1"] = string.Format("{0}計", rowPref["C2"]);
            row["C2"] = "";
            row["C3"] = rowPref["C877"];
            row["C4"] = rowPref["C894"];
            row["C5"] = rowPref["C895"];
            row["C6"] = rowPref["C896"];
            row["C7"] = 0;
            row["C8"] = 0;
            row["C9"] = 0;
            row["C10"] = 0;
            row["C11"] = 1; // 走査用フィールド
            row.EndEdit();


        }


        /// <summary>
        /// 東京都を転記する処理
        /// </summary>
        private void ProcessTokyo(DataManager D, DataRow rowPref)
        {
            // The T_3 fields are written for every Tokyo row, even when no municipal block
            // follows.
            TranscribeFromPref(D, rowPref);
            string jigyoshoKubun = D["CKKISO_T_1_1_10"].S;
            // The municipal block is added only for these two category values.
            if (jigyoshoKubun == "都内分割法人" || jigyoshoKubun == "東京都外のみ")
            {
                // The filter is fixed to '49' whatever this row's C1 is, so a row with code 48
                // also pulls in the '49' municipal rows.
                DataRow[] rows = D.T.Tables["C200001"].Select("C3 = '49'", "VIEWIDX");
                DataRow rowMun = rows.Length > 0 ? rows[0] : null;
                AddFirstRowTokyo(D, rowPref, rowMun);
                for (int mun = 1; mun < rows.Length; mun++)
                {
                    AddFromSecondRowTokyo(D, rows[mun]);
                }
                if (D["C07201_T_4_1_1"].I == 1)
                {
                    AddSubTotalRowTokyo(D, rowPref);
                }
            }
        }
        
        
        /// <summary>
        /// 東京都転記（都道府県分）を行う。
        /// </summary>
        private void TranscribeFromPref(DataManager D, DataRow rowPref)
        {
            // A C851 of 1 selects the C875 to C877 and C894 to C896 columns, and any other value
            // selects C887 to C889 and C900 to C902. The unboxing casts throw InvalidCastException
            // if a cell holds DBNull or another type, and Calculate rethrows that exception.
            if ((int)rowPref["C851"] == 1)
            {
                D["C07201_T_3_1_2"].S = rowPref["C875"].ToString(); // 地方団体名
                D["C07201_T_3_2_2"].S = HojinUtility.TrimCRLF(rowPref["C876"].ToString()); // 所在地
                D["C07201_T_3_3_2"].C = (decimal)rowPref["C877"]; // 第１種事業
                D["C07201_T_3_4_2"].C = (decimal)rowPref["C894"]; // 第２種事業
                D["C07201_T_3_5_2"].C = (decimal)rowPref["C895"]; // 第３種事業
                D["C07201_T_3_6_2"].C = (decimal)rowPref["C896"]; // 第４種事業
            }
            else
            {
                D["C07201_T_3_1_2"].S = rowPref["C887"].ToString(); // 地方団体名
                D["C07201_T_3_2_2"].S = HojinUtility.TrimCRLF(rowPref["C888"].ToString()); // 所在地
                D["C07201_T_3_3_2"].C = (decimal)rowPref["C889"]; // 第１種事業
                D["C07201_T_3_4_2"].C = (decimal)rowPref["C900"]; // 第２種事業
                D["C07201_T_3_5_2"].C = (decimal)rowPref["C901"]; // 第３種事業
                D["C07201_T_3_6_2"].C = (decimal)rowPref["C902"]; // 第４種事業
            }
            // These four amounts are copied whatever the C851 value is.
            D["C07201_T_3_7_2"].C = (decimal)rowPref["C883"]; // 所得金額控除事業
            D["C07201_T_3_8_2"].C = (decimal)rowPref["C897"]; // 開始事業年度控除事業
            D["C07201_T_3_9_2"].C = (decimal)rowPref["C898"]; // 欠損控除事業
            D["C07201_T_3_10_2"].C = (decimal)rowPref["C899"]; // その他事業
        }


        /// <summary>
        /// 東京都での転記で、先頭行を行う。
        /// </summary>
        private void AddFirstRowTokyo(DataManager D, DataRow rowPref, DataRow rowMun)
        {
            DataRow row;
            AddNewRow(D, out row);

            row.BeginEdit();
            int jidai = (int)rowPref["C851"];
            // The column sets are the reverse of TranscribeFromPref: a C851 of 1 puts the C887 set
            // on the row while the fields got the C875 set, and 2 does the opposite. Any other
            // value leaves C1 to C6 unassigned.
            switch (jidai)
            {
                case 1:
                    row["C1"] = rowPref["C887"];
                    row["C2"] = HojinUtility.TrimCRLF(rowPref["C888"].ToString());
                    if (D["C07201_T_4_1_1"].I == 0)
                    {
                        row["C3"] = rowPref["C889"];
                        row["C4"] = rowPref["C900"];
                        row["C5"] = rowPref["C901"];
                        row["C6"] = rowPref["C902"];
                    }
                    else
                    {
                        row["C3"] = (D["CKYOTU_T_12_1_1"].I == 1 && rowMun != null) ? rowMun["C159"] : 0;
                        row["C4"] = 0;
                        row["C5"] = 0;
                        row["C6"] = 0;
                    }
                    break;
                case 2:
                    row["C1"] = rowPref["C875"];
                    row["C2"] = HojinUtility.TrimCRLF(rowPref["C876"].ToString());
                    if (D["C07201_T_4_1_1"].I == 0)
                    {
                        row["C3"] = rowPref["C877"];
                        row["C4"] = rowPref["C894"];
                        row["C5"] = rowPref["C895"];
                        row["C6"] = rowPref["C896"];
                    }
                    else
                    {
                        row["C3"] = (D["CKYOTU_T_12_1_1"].I == 1 && rowMun != null) ? rowMun["C159"] : 0;
                        row["C4"] = 0;
                        row["C5"] = 0;
                        row["C6"] = 0;
                    }
                    break;
            }
            if (rowMun != null)
            {
                row["C7"] = rowMun["C159"];
                row["C8"] = rowMun["C164"];
                row["C9"] = rowMun["C165"];
                row["C10"] = rowMun["C166"];
            }
            else
            {
                row["C7"] = 0;
                row["C8"] = 0;
                row["C9"] = 0;
                row["C10"] = 0;
            }
            // Uses the same scan value as the non-Tokyo first row: 0 in the flag-0 layout and 2 in
            // the flag-1 layout.
            row["C11"] = D["C07201_T_4_1_1"].I == 0 ? 0 : 2; // 走査用フィールド
            row.EndEdit();

        }

        /// <summary>
        /// 東京都の転記で、２行目以降を行う。
        /// </summary>
        private void AddFromSecondRowTokyo(DataManager D, DataRow rowMun)
        {
            DataRow row;
            AddNewRow(D, out row);

            row.BeginEdit();
            row["C1"] = rowMun["C157"];
            row["C2"] = HojinUtility.TrimCRLF(rowMun["C158"].ToString());
            if (D["C07201_T_4_1_1"].I == 0)
            {
                row["C3"] = 0;
            }
            else
            {
                row["C3"] = (D["CKYOTU_T_12_1_1"].I == 1) ? rowMun["C159"] : 0;
            }
            row["C4"] = 0;
            row["C5"] = 0;
            row["C6"] = 0;
            row["C7"] = rowMun["C159"];
            row["C8"] = rowMun["C164"];
            row["C9"] = rowMun["C165"];
            row["C10"] = rowMun["C166"];
            row["C11"] = 2; // 走査用フィールド
            row.EndEdit();
        }


        /// <summary>
        /// 東京都の合計行を転記する。
        /// </summary>
        private void AddSubTotalRowTokyo(DataManager D, DataRow rowPref)
        {
            DataRow row;
            AddNewRow(D, out row);

            row.BeginEdit();
            // The label is fixed text rather than taken from the prefecture row's C2.
            row["C1"] = "東京都市町村計";
            row["C2"] = "";
            int jidai = (int)rowPref["C851"];
            // Follows the same C851 mapping as AddFirstRowTokyo; a value other than 1 or 2 leaves
            // C3 to C6 unassigned.
            switch (jidai)
            {
                case 1:
                    row["C3"] = rowPref["C889"];
                    row["C4"] = rowPref["C900"];
                    row["C5"] = rowPref["C901"];
                    row["C6"] = rowPref["C902"];
                    break;
                case 2:
                    row["C3"] = rowPref["C877"];
                    row["C4"] = rowPref["C894"];
                    row["C5"] = rowPref["C895"];
                    row["C6"] = rowPref["C896"];
                    break;
            }
            row["C7"] = 0;
            row["C8"] = 0;
            row["C9"] = 0;
            row["C10"] = 0;
            row["C11"] = 1; // 走査用フィールド
            row.EndEdit();

        }


        /// <summary>
        /// Creates the row, numbers it and attaches it to C072011 before handing it back, so
        /// callers fill the columns of a row that is already in the table.
        /// </summary>
        private void AddNewRow(DataManager D, out DataRow row)
        {
            // 計算を行うテーブル
            DataTable applyTable = D.T.Tables["C072011"];

            // 新しい行をテーブルに追加する
            row = applyTable.NewRow();
            row.BeginEdit();
            // Pre-increment, so the first row after Clear gets VIEWIDX 1.
            row["VIEWIDX"] = ++this.viewIndex;
            row.EndEdit();
            applyTable.Rows.Add(row);
        }
    }
}
