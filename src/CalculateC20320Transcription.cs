/*
 * Rebuilds the detail table C203201 from scratch on every Calculate call: it clears the table,
 * then, only when CKKISO_T_1_1_7 is 該当, appends rows either per C200001 entry or per office from
 * CJIGYO1 with a subtotal after each entry. Every row goes through AddNewRow, which stamps VIEWIDX
 * from the viewIndex counter, so table order follows call order. Rows copied from sources get C7 =
 * 0 and generated subtotal rows get C7 = 1, which Form20320Calculator checks when summing this
 * table.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37 {
    class CalculateC20320Transcription : ICalculate {
        #region ICalculateメンバ

        public string FormName {
            get { return "C20320"; }
        }

        /// <summary>
        /// Running VIEWIDX counter shared by every row-adding method; Clear resets it to 0 and
        /// AddNewRow pre-increments it, so the first row of a run gets 1.
        /// </summary>
        private int viewIndex = 0;

        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            //※※※※　注意  ※※※※
            //この計算クラスは様式初期化時にも呼ばれます。
            //従って、様式初期化で適用したくない計算は
            //項目の移送も含め記述してはいけません。

            try {
                // Clearing first keeps repeated calls from stacking rows and restarts numbering;
                // if the flag below is not 該当 the table stays empty.
                Clear(D);
                if (D["CKKISO_T_1_1_7"].S == "該当") {
                    // A value of 0 selects one row per C200001 entry; any other value selects the
                    // per-office layout with subtotals.
                    if (D["C20320_T_3_1_1"].I == 0) {
                        TallyByMunicipality(D);
                    } else {
                        TallyByOffice(D);
                    }
                }
            } catch (System.Exception e) {
                throw e;
            }
        }

        private void Clear(DataManager D)
        {
            D.T.Tables["C203201"].Clear();
            viewIndex = 0;
        }

        private void TallyByMunicipality(DataManager D)
        {
            // 総括又は都内管理法人
            // ローカル計算の結果で得たC200001のデータをコピーして、C203201に作成

            AddRowFromC20000(D);

            // 之を分割対象となる法人であれば、C07101の書式からもデータを取る。
            string kubun = D["CKKISO_T_1_1_10"].S;
            // Only these two values add the extra C07101 row, which is appended after all C200001
            // rows.
            if (kubun == "都内分割法人" || kubun == "東京都特別区のみ") {
                AddRowFromC07101(D);
            }
        }

        private void AddRowFromC20000(DataManager D)
        {
            // The empty filter selects every C200001 row, sorted by C5; C157 to C162 map onto C1
            // to C6, with line breaks stripped from C2.
            foreach (DataRow rowSrc in D.T.Tables["C200001"].Select("", "C5")) {
                DataRow outputRow;
                AddNewRow(D, out outputRow);
                outputRow.BeginEdit();
                outputRow["C1"] = rowSrc["C157"];
                outputRow["C2"] = HojinUtility.TrimCRLF(rowSrc["C158"].ToString());
                outputRow["C3"] = rowSrc["C159"];
                outputRow["C4"] = rowSrc["C160"];
                outputRow["C5"] = rowSrc["C161"];
                outputRow["C6"] = rowSrc["C162"];
                outputRow["C7"] = 0;
                outputRow.EndEdit();
            }
        }

        private void AddRowFromC07101(DataManager D)
        {
            DataRow outputRow;
            AddNewRow(D, out outputRow);
            outputRow.BeginEdit();
            outputRow["C1"] = D["C07101_T_2_1_2"].S;
            outputRow["C2"] = D["C07101_T_2_2_2"].S;
            outputRow["C3"] = D["C07101_T_2_7_2"].C;
            outputRow["C4"] = D["C07101_T_2_8_2"].C;
            outputRow["C5"] = D["C07101_T_2_9_2"].C;
            outputRow["C6"] = D["C07101_T_2_10_2"].C;
            outputRow["C7"] = 0;
            outputRow.EndEdit();
        }

        private void TallyByOffice(DataManager D)
        {
            // 分割法人　且つ　複数法人であるとき

            foreach (DataRow rowMun in D.T.Tables["C200001"].Select("", "C5")) {
                string munCode = rowMun["C3"].ToString();
                string munName = rowMun["C1"].ToString();

                // 個別の課税標準額等の明細書(個別加算用)
                ProcessFirst(D, munCode, munName);

                // <市町村計>
                ProcessSecond(D, rowMun);
            }

            // 個別の課税標準額等の明細書書式から48:特定法人(外形標準課税)はC203201に記載する
            string kubun = D["CKKISO_T_1_1_10"].S;
            if (kubun == "都内分割法人" || kubun == "東京都特別区のみ") {
                ProcessThird(D);

                // <東京都特別区	計>	
                Process4th(D);
            }
        }

        // 個別の課税標準額等の明細書(個別加算用)
        private void ProcessFirst(DataManager D, string prefCode, string munName)
        {
            // Matches CJIGYO1 rows whose C3 equals the entry's C3 and whose C5 equals its C1 name;
            // both values are escaped because they sit inside a DataTable.Select filter string.
            foreach (DataRow rowLoc in D.T.Tables["CJIGYO1"].Select(String.Format("C3 = '{0}' AND C5 = '{1}'", EscapeFilterValue(prefCode), EscapeFilterValue(munName)), "VIEWIDX")) {
                DataRow outputRow;
                AddNewRow(D, out outputRow);
                outputRow.BeginEdit();
                outputRow["C1"] = rowLoc["C1"];
                outputRow["C2"] = HojinUtility.TrimCRLF(rowLoc["C6"].ToString());
                // スキップは出来るだけ避けるため最小の値である「0」を設定
                outputRow["C3"] = D["CKYOTU_T_12_1_2"].I == 0 ? 0 : (int)rowLoc["C7"];
                outputRow["C4"] = 0;
                outputRow["C5"] = 0;
                outputRow["C6"] = 0;
                outputRow["C7"] = 0;
                outputRow.EndEdit();
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays one string literal in a Select filter, e.g.
        /// O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }


        // <市町村計>
        private void ProcessSecond(DataManager D, DataRow rowMun)
        {
            DataRow outputRow;
            AddNewRow(D, out outputRow);
            outputRow.BeginEdit();
            // Subtotal label is the entry's C1 name followed by 計; amounts come from C159 to C162
            // of the same row.
            outputRow["C1"] = String.Format("{0}計", rowMun["C1"].ToString());
            outputRow["C2"] = "";
            outputRow["C3"] = rowMun["C159"];
            outputRow["C4"] = rowMun["C160"];
            outputRow["C5"] = rowMun["C161"];
            outputRow["C6"] = rowMun["C162"];
            outputRow["C7"] = 1; // 市町村追加行
            outputRow.EndEdit();
        }

    

        // 個別の課税標準額の明細書	
        // ３	48:特定法人(外形標準課税)
        // 　	の明細書一覧出力のみ
        // 転記した先は、集計方法による
        private void ProcessThird(DataManager D)
        {
            foreach (DataRow rowLoc in D.T.Tables["CJIGYO1"].Select("C3 = '48'", "VIEWIDX")) {
                DataRow outputRow;
                AddNewRow(D, out outputRow);
                outputRow.BeginEdit();
                outputRow["C1"] = rowLoc["C1"];
                outputRow["C2"] = HojinUtility.TrimCRLF(rowLoc["C6"].ToString());
                // スキップは出来るだけ避けるため最小の値である「0」を設定
                outputRow["C3"] = D["CKYOTU_T_12_1_2"].I == 0 ? 0 : (int)rowLoc["C7"];
                outputRow["C4"] = 0;
                outputRow["C5"] = 0;
                outputRow["C6"] = 0;
                outputRow["C7"] = 0;
                outputRow.EndEdit();
            }
        }

        // <東京都特別区	計>	
        private void Process4th(DataManager D)
        {
            DataRow outputRow;
            AddNewRow(D, out outputRow);
            outputRow.BeginEdit();
            // Reads the same four C07101 fields as AddRowFromC07101, but flagged as an added row.
            outputRow["C1"] = "東京都特別区計";
            outputRow["C2"] = "";
            outputRow["C3"] = D["C07101_T_2_7_2"].C;
            outputRow["C4"] = D["C07101_T_2_8_2"].C;
            outputRow["C5"] = D["C07101_T_2_9_2"].C;
            outputRow["C6"] = D["C07101_T_2_10_2"].C;
            outputRow["C7"] = 1; // 市町村追加行
            outputRow.EndEdit();
        }

        private void AddNewRow(DataManager D, out DataRow row)
        {
            DataTable table = D.T.Tables["C203201"];
            // The row joins the table right after VIEWIDX is set; callers fill the other columns
            // afterwards, so those hold defaults until then.
            row = table.NewRow();
            row.BeginEdit();
            row["VIEWIDX"] = ++viewIndex;
            row.EndEdit();
            table.Rows.Add(row);
        }
        #endregion
    }
}
