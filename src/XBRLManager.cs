/*
 * Imports rows of report name, account name and amount into the three XBRL layout tables (XBRLBS,
 * XBRLPL, XBRLSC) held in a DataManager. Each row is an XBRLItem in a sorted dictionary keyed by
 * row number. CalculateInputData loads the embedded template when the tables are empty and clears
 * the selected reports. It then works on trimmed copies of the tables and runs four passes over
 * the items: validation, duplicate detection, placement through the XBRLMATCHING table, and
 * placement by label search. Each placed amount triggers Calc, which recomputes the chain of total
 * rows above it through the shared showSumValue flag. Finally, non-empty Value and UserValue cells
 * are copied back to the DataManager tables by VIEWIDX.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Common4;
using Hand.Fendevio.MahoujinCommon2;
using HojinKobetuDB;
using GenkaData37.LambdaGenka;

namespace Hand.Fendevio.Hojin37 {
    /// <summary>
    /// Holds the per-row import items and the lookup tables and flags that CalculateInputData
    /// reads. It is also the owner passed to each XBRLItem that the indexer creates.
    /// </summary>
    public class XBRLManager {
        public delegate void InvokeRetryButtonState(bool isAllMisettei, bool isNoErr);

        /// <summary>
        /// Sorted by row number, so every pass visits rows in file order and IsDuplicateCheck can
        /// limit itself to rows after the current key.
        /// </summary>
        private SortedDictionary<int, XBRLItem> hash = new SortedDictionary<int, XBRLItem>();
        /// <summary>
        /// Maps an item's Cyohyo text to a report name. CalculateInputData indexes it directly, so
        /// a non-empty Cyohyo at or after dataStartRowNumber that is not a key throws
        /// KeyNotFoundException. A key mapped to an empty string makes every pass skip that row.
        /// </summary>
        private Dictionary<string, string> cyohyoNameTable = new Dictionary<string, string>();
        private XBRL_ERR_LOGDataTable errTable= new XBRL_ERR_LOGDataTable ();
        /// <summary>
        /// Items whose key is below this number are skipped in all four passes.
        /// </summary>
        private int dataStartRowNumber;
        private int maxCsvColumnCount;
        /// <summary>
        /// The BS, PL and SC flags choose which of XBRLBS, XBRLPL and XBRLSC ClearXBRLData empties
        /// before an import. Unselected tables keep their earlier values.
        /// </summary>
        private bool selectedCyohyoBS;
        private bool selectedCyohyoPL;
        private bool selectedCyohyoSC;
        private MessageManager messageManLambda;
        private MessageManager messageManHojin;
        public XBRLManager.InvokeRetryButtonState RetryButtonEnabledState;

        private string formerlyCalculatedValue = String.Empty;

        /// <summary>
        /// Column index for the current term. Calc reads and writes Value/UserValue for it and
        /// PrevValue/UserPrevValue for any other index.
        /// </summary>
        private const int THIS_TERM_COLUMN = 2;
        
        /// <summary>
        /// Kept across Calc calls and through its recursion. It becomes true when any contributing
        /// row has a value. It is reset only when a chain ends at a total with no SumLabel or at a
        /// missing total row. It decides whether a zero total shows "0" or stays blank.
        /// </summary>
        private bool showSumValue = false;

        public System.Collections.Generic.SortedDictionary<int, XBRLItem> Hash {
            get { return this.hash; }
            set { this.hash = value; }
        }

        public int DataStartRowNumber {
            get { return this.dataStartRowNumber; }
            set { this.dataStartRowNumber = value; }
        }

        public int MaxCsvColumnCount {
            get { return this.maxCsvColumnCount; }
            set { this.maxCsvColumnCount = value; }
        }

        public System.Collections.Generic.Dictionary<string, string> CyohyoNameTable {
            get { return this.cyohyoNameTable; }
            set { this.cyohyoNameTable = value; }
        }

        public bool SelectedCyohyoBS {
            get { return this.selectedCyohyoBS; }
            set { this.selectedCyohyoBS = value; }
        }

        public bool SelectedCyohyoPL {
            get { return this.selectedCyohyoPL; }
            set { this.selectedCyohyoPL = value; }
        }

        public bool SelectedCyohyoSC {
            get { return this.selectedCyohyoSC; }
            set { this.selectedCyohyoSC = value; }
        }

        //ハッシュマップ[key]
        public XBRLItem this[int rowNumer_] {
            // Reading an absent row number creates an empty item and stores it, so the indexer
            // never returns null and fills hash as a side effect.
            get {
                XBRLItem result;

                if (!this.hash.TryGetValue(rowNumer_, out result))
                {
                    result = new XBRLItem(this, rowNumer_);
                    this.hash.Add(rowNumer_, result);
                }
                return result;
            }
        }

        public XBRL_ERR_LOGDataTable ErrTable {
            get { return this.errTable; }
            set { this.errTable = value; }
        }

        public MessageManager MessageManLambda {
            get { return this.messageManLambda; }
            set { this.messageManLambda = value; }
        }

        public MessageManager MessageManHojin {
            get { return this.messageManHojin; }
            set { this.messageManHojin = value; }
        }

        /// <summary>
        /// Clears content and state of every item but keeps the keys and the item objects, so
        /// RowNumber and Cols survive.
        /// </summary>
        public void ClearHashNotKeys() {
            foreach (KeyValuePair<int, XBRLItem> p in hash) {
                p.Value.Cyohyo = String.Empty;
                p.Value.Kamoku = String.Empty;
                p.Value.Kingaku = String.Empty;
                p.Value.ErrMessage = String.Empty;
                p.Value.IsFinished = false;
            }
        }

        /// <summary>
        /// Clears only error messages, leaving amounts and IsFinished as they are.
        /// </summary>
        public void ClearHashErrMessage() {
            foreach (KeyValuePair<int, XBRLItem> p in hash) {
                p.Value.ErrMessage = String.Empty;
            }
        }

        public void CalculateInputData(DataManager D) {
            try {
                // The template is merged into D.T only when XBRLBS has no rows. The DataSet
                // created here is used only inside that call.
                SetHinagataXBRLDataSet(D, new DataSet());
                // Runs before the copies are taken, so the copies of the selected reports start
                // with empty Value and UserValue.
                ClearXBRLData(D);

                // All placement and total calculation happens on these copies. D.T is touched
                // again only by the final loop, and only for cells that are not empty.
                DataTable dataTableBS = D.T.Tables["XBRLBS"].Copy();
                DataTable dataTablePL = D.T.Tables["XBRLPL"].Copy();
                DataTable dataTableSC = D.T.Tables["XBRLSC"].Copy();

                // ﾃﾞｰﾀﾃｰﾌﾞﾙの末尾の半角ｽﾍﾟｰｽを取り除く
                TrimLabelValue(dataTableBS);
                TrimLabelValue(dataTablePL);
                TrimLabelValue(dataTableSC);

                // This is the same dictionary instance as hash, not a copy, so IsDuplicateCheck
                // sees IsFinished flags as they change.
                SortedDictionary<int, XBRLItem> copyHash = this.hash;
                string cyohyoValue = String.Empty;
                DataTable dt = new DataTable();
                // 重複した科目を格納しておくデータテーブル
                DataTable dataTableDulplicate = new DataTable();
                // Stores report/account pairs already found duplicated. Example: rows A, B and C
                // share a pair. In pass 1, A fails through IsDuplicateCheck because B is still
                // unfinished, and the pair is recorded here. B and C then fail through this table.
                dataTableDulplicate.Columns.Add("CYOHYO", typeof(string));
                dataTableDulplicate.Columns.Add("KAMOKU", typeof(string));
                // Pass 0 validates, pass 1 finds duplicates, pass 2 places through XBRLMATCHING,
                // and pass 3 places by label search. Passes 1 to 3 skip items already finished, so
                // each item gets at most one outcome.
                for (int k = 0; k < 4; k++) {
                    // インポートデータから科目名または、金額が入っている行だけを取り出し処理する
                    foreach (KeyValuePair<int, XBRLItem> p in hash) {
                        // The empty-Cyohyo test here runs before the name lookup, so rows without
                        // a report never reach cyohyoNameTable.
                        if (p.Key < dataStartRowNumber || (p.Value.Cyohyo == String.Empty)) {
                            continue;
                        }
                        cyohyoValue = cyohyoNameTable[p.Value.Cyohyo];
                        if (cyohyoValue == String.Empty) {
                            continue;
                        }
                        switch (k.ToString()) {
                            case "0":
                                // 科目・金額どちらか空の場合は終了
                                if (p.Value.Cyohyo == String.Empty || p.Value.Kamoku == String.Empty || p.Value.Kingaku == String.Empty) {
                                    p.Value.IsFinished = true;
                                    continue;
                                }
                                // インポート対象外チェック
                                if (this.IsExcludeImport(D, p.Value, cyohyoValue)) {
                                    // Excluded rows are finished without an error message, so they
                                    // are silently ignored.
                                    p.Value.IsFinished = true;
                                    continue;
                                }
                                // 金額エラーチェック
                                if (this.IsKingakuError(p.Value)) {
                                    p.Value.IsFinished = true;
                                    // Example: "1,200" passes IsKingakuError, while "12.0" and
                                    // "1000000000000" get this message.
                                    p.Value.ErrMessage = "金額が不正です";
                                    continue;
                                }
                                break;
                            case "1":
                                // 2科目名称重複チェック
                                if (p.Value.IsFinished) {
                                    continue;
                                }
                                // EscapeString doubles apostrophes so names containing them do not
                                // break the filter expression.
                                if (dataTableDulplicate.Select("CYOHYO = '" + EscapeString(cyohyoValue) + "' AND KAMOKU = '" + EscapeString(p.Value.Kamoku) + "'").Length != 0) {
                                    p.Value.IsFinished = true;
                                    p.Value.ErrMessage = "インポートファイル内に同じ科目名が複数あります";
                                    continue;
                                }
                                // インポートデータ内の２科目名称重複チェック
                                // 重複している場合はエラー終了ですが、１回目は許可する。
                                copyHash = this.hash;
                                // Compares raw Cyohyo and Kamoku with later unfinished items. A
                                // match marks this item and records the pair for the later ones.
                                if (this.IsDuplicateCheck(D, p.Value, cyohyoValue, copyHash, p.Key)) {
                                    p.Value.IsFinished = true;
                                    p.Value.ErrMessage = "インポートファイル内に同じ科目名が複数あります";
                                    //重複した科目を格納しておく
                                    DataRow dataRowTemp = dataTableDulplicate.NewRow();
                                    dataRowTemp["CYOHYO"] = cyohyoValue;
                                    dataRowTemp["KAMOKU"] = p.Value.Kamoku;
                                    dataTableDulplicate.Rows.Add(dataRowTemp);
                                    continue;
                                }
                                break;
                            case "2":
                            case "3":
                                if (p.Value.IsFinished) {
                                    continue;
                                }
                                // Reset on every item so that a report name outside the three
                                // below leaves dt null. Such an item is skipped and stays
                                // unfinished with no message.
                                dt = null;
                                switch (cyohyoValue) {
                                    case "貸借対照表":
                                        dt = dataTableBS;
                                        break;
                                    case "損益計算書":
                                        dt = dataTablePL;
                                        break;
                                    case "製造原価報告書":
                                        dt = dataTableSC;
                                        break;
                                }
                                if (dt == null) {
                                    continue;
                                }

                                // Pass 2 finishes only the items that the mapping table placed.
                                // All others are left for the label search in pass 3.
                                if (k == 2) {
                                    // 対応表に設定されているかチェック
                                    if (CheckMatchingList(dt, p.Value, D, cyohyoValue)) {
                                        p.Value.IsFinished = true;
                                    }
                                } else {
                                    // 科目探索・金額入力
                                    SearchAndSet(dt, p.Value, D, cyohyoValue);
                                    // Pass 3 finishes every remaining item, whether SearchAndSet
                                    // placed the amount or set an error.
                                    p.Value.IsFinished = true;
                                }

                                break;
                        }
                    }
                }

                // 金額が0でない値をレイアウトデータテーブルに反映する。
                foreach (DataTable dataTable in new DataTable[3] { dataTableBS, dataTablePL, dataTableSC }) {
                    // Rows with either cell filled are copied back, including totals that Calc
                    // wrote into the copies.
                    DataRow[] dataRowXBRL = dataTable.Select("Value <> '' or UserValue <> ''");
                    if (dataRowXBRL.Length == 0) {
                        continue;
                    }
                    foreach (DataRow row in dataRowXBRL) {
                        // Matches on VIEWIDX and updates only the first row found. If no row
                        // matches, the copy's values are dropped.
                        DataRow[] rows = D.T.Tables[dataTable.TableName].Select("VIEWIDX = " + ((int)row["VIEWIDX"]).ToString());
                        if (rows.Length == 0) {
                            continue;
                        }
                        rows[0]["Value"] = row["Value"];
                        rows[0]["UserValue"] = row["UserValue"];
                    }
                }
            }
            catch (Exception ex) {
                throw ex;   //インポート通知に返す
            }
        }

        /// <summary>
        /// Trims the copy's labels so the exact LabelValue comparison in SearchAndSet matches item
        /// names. Kamoku itself is not trimmed.
        /// </summary>
        private void TrimLabelValue(DataTable table_) {
            foreach (DataRow row in table_.Rows) {
                row["LabelValue"] = row["LabelValue"].ToString().Trim();
            }
        }

        private void ClearXBRLData(DataManager D) {
            foreach (string tableName in new string[3] { "XBRLBS", "XBRLPL", "XBRLSC" }) {
                // A table is emptied only when its report flag is set and D.T contains it.
                if ((tableName == "XBRLBS" && this.selectedCyohyoBS) || (tableName == "XBRLPL" && this.selectedCyohyoPL) || (tableName == "XBRLSC" && this.selectedCyohyoSC)) {
                    if (D.T.Tables.Contains(tableName)) {
                        foreach (DataRow row in D.T.Tables[tableName].Rows) {
                            row.BeginEdit();
                            row["Value"] = string.Empty;
                            row["UserValue"] = string.Empty;
                            row.EndEdit();
                        }
                    }
                }
            }
        }

        // インポート対象外のものであるかチェックする
        private bool IsExcludeImport(DataManager D, XBRLItem xbrlItem_, string cyohyo_) {
            //対応表テーブルにインポート対象外に該当し。表№が存在したらインポート対象外とする
            if (D.T.Tables["XBRLMATCHING"].Select("Cyohyo = '" + EscapeString(cyohyo_) + "' AND Kamoku = '" + EscapeString(xbrlItem_.Kamoku) + "' AND ConvertKamoku = 'インポート対象外'").Length > 0) {
                return true;
            }
            return false;
        }

        // 金額のエラーチェック
        private bool IsKingakuError(XBRLItem xbrlItem_) {
            try {
                // 少数点があればエラー
                if (xbrlItem_.Kingaku.Contains(".")) {
                    return true;
                }

                // 数字以外が全角に入る場合のエラー対応
                decimal decResult = -1;
                // Decimal.TryParse uses the current culture's number style, so thousands
                // separators and a leading minus sign parse. There is no lower bound.
                if (!Decimal.TryParse(xbrlItem_.Kingaku, out decResult)) {
                    return true;
                }
                // 金額は、全角判定がかからないので、個別で判定する
                if (decResult >= 1000000000000) {
                    return true;
                }
            }
            catch {
            }
            // Any exception in the checks above also ends here, so this method reports no error
            // for it.
            return false;
        }

        // インポートデータ内の２科目名称重複チェックです
        // 重複している場合はエラー終了ですが、１回目は許可する。
        private bool IsDuplicateCheck(DataManager D, XBRLItem xbrlItem_, string cyohyo_, SortedDictionary<int, XBRLItem> copyHash_, int keyNo_) {
            // ここから、key+1に入っている同じ科目が未処理であればエラーとする
            XBRLItem checkXbrlItem;
            // Only keys after keyNo_ are examined. The first later unfinished item with the same
            // raw Cyohyo and Kamoku returns true.
            foreach (int i in copyHash_.Keys) {
                if (i > keyNo_ && copyHash_.TryGetValue(i, out checkXbrlItem)) {
                    if (checkXbrlItem.IsFinished == false && xbrlItem_.Cyohyo == checkXbrlItem.Cyohyo && xbrlItem_.Kamoku == checkXbrlItem.Kamoku) {
                        return true;
                    }
                }
            }
            return false;
        }

        // 対応表での確認後に科目入力する
        private bool CheckMatchingList(DataTable table_, XBRLItem xbrlItem_, DataManager D, string cyohyo_) {
            // 対応表テーブルの確認
            DataRow[] xbrlMatchingRow = D.T.Tables["XBRLMATCHING"].Select("Cyohyo = '" + EscapeString(cyohyo_) + "' AND Kamoku = '" + EscapeString(xbrlItem_.Kamoku) + "'");
            if (xbrlMatchingRow.Length != 0) {
                if (xbrlMatchingRow[0]["ConvertKamoku"].ToString() == "未設定") {
                    // Deleting the row makes later Select calls skip it. The item returns false
                    // and falls through to pass 3, and the deletion stays in D.T.
                    xbrlMatchingRow[0].Delete();    // 未設定なら行削除
                } else {
                    // The mapping's ConvertLabelName is matched against ElementName in the copy.
                    // Zero or several matches return false, which leaves the item for pass 3.
                    DataRow[] targetRow = table_.Select("ElementName = '" + xbrlMatchingRow[0]["ConvertLabelName"].ToString() + "'");
                    // 行数が１つ（一意な行）のみ代入する
                    if (targetRow.Length == 1) {
                        SetKingakuAndCalc(targetRow[0], table_, xbrlItem_.Kingaku);
                        return true;
                    }
                }
            }

            return false;
        }

        // 科目探索・金額入力
        private void SearchAndSet(DataTable table_, XBRLItem xbrlItem_, DataManager D, string cyohyo_) {
            // 科目名を探索する
            DataRow[] rows = table_.Select("LabelValue = '" + EscapeString(xbrlItem_.Kamoku) + "'");
            // No label match ends the item with a not-in-list error and leaves no amount.
            if (rows.Length == 0) {
                xbrlItem_.ErrMessage = "電子申告勘定科目一覧に存在しない科目名です";
                return;
            }

            // 同じ科目名が複数ある場合
            if (rows.Length > 1) {
                // With several rows of the same label, the search is retried without total rows
                // and summary-reference rows. Exactly one remaining row is filled if still blank.
                // Otherwise it is an in-file duplicate, and two or more remaining rows give a
                // list-duplicate error.
                DataRow[] rows2 = table_.Select("LabelValue = '" + EscapeString(xbrlItem_.Kamoku) + "' and Attribute <> " + ((int)CellAttribute.合計行).ToString() + " and Attribute <> " + ((int)CellAttribute.総括表参照用).ToString());
                if (rows2.Length == 1) {
                    if (rows2[0]["Value"].ToString() == String.Empty && rows2[0]["UserValue"].ToString() == String.Empty) {
                        SetKingakuAndCalc(rows2[0], table_, xbrlItem_.Kingaku);
                        return;
                    } else {
                        xbrlItem_.ErrMessage = "インポートファイル内に同じ科目名が複数あります";
                        return;
                    }
                } else {
                    xbrlItem_.ErrMessage = "電子申告勘定科目一覧に同じ科目名が複数あります";
                    return;
                }
            }

            // 金額の入力ができない項目には、エラーを返す
            if (((CellAttribute)rows[0]["Attribute"] == CellAttribute.入力不可) || ((CellAttribute)rows[0]["Attribute"] == (CellAttribute.見出し行 | CellAttribute.入力不可))) {
                xbrlItem_.ErrMessage = "金額の入力ができない項目です";
                return;
            }

            // 金額が既に入っている場合
            if (((int)rows[0]["Attribute"] >= 4 && rows[0]["UserValue"].ToString() != String.Empty) || ((int)rows[0]["Attribute"] < 4 && rows[0]["Value"].ToString() != String.Empty)) {
                xbrlItem_.ErrMessage = "インポートファイル内に同じ科目名が複数あります";
                return;
            }

            // 金額を代入する
            SetKingakuAndCalc(rows[0], table_, xbrlItem_.Kingaku);
        }

        // 金額を入力して計算する
        public void SetKingakuAndCalc(DataRow row_, DataTable table_, string kingaku_) {
            decimal decVal;
            if (Decimal.TryParse(kingaku_, out decVal)) {
                if ((CellAttribute)row_["Attribute"] == CellAttribute.ユーザ上書) {
                    row_["UserValue"] = decVal.ToString("N0");
                } else {
                    row_["Value"] = decVal.ToString("N0");
                }
                Calc(row_, table_, THIS_TERM_COLUMN);
            }
        }

        public string EscapeString(string value_) {
            // Example: A'B becomes A''B, which a DataTable filter literal reads as one apostrophe.
            return value_.Replace("'", "''");
        }
        
        /// <summary>
        /// Each ';'-separated SumLabel entry names the ElementName of a total row. The total is the
        /// sum of Weight times value over the rows carrying that label. Example: X=100 with weight
        /// 1 and Y=30 with weight -1 under label T set T to "70". If T has its own SumLabel, Calc
        /// repeats this up the chain.
        /// </summary>
        public void Calc(DataRow r_, DataTable t_, int columnIndex_) {
            int thisTerm = columnIndex_; //当期の列の場合
            // 合計名が設定されていれば最初から計算をやり直す
            // 合計名最深位調査
            try {
                string[] sums = r_["SumLabel"].ToString().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string sumLabel in sums) {
                    if (sumLabel == String.Empty) {
                        continue;
                    }
                    string value = (thisTerm == THIS_TERM_COLUMN) ? "Value" : "PrevValue";
                    string userValue = (thisTerm == THIS_TERM_COLUMN) ? "UserValue" : "UserPrevValue";
                    decimal sumValue = 0;
                    int w = 0;
                    decimal sumSumValue = 0;
                    // XBRLSE rows can belong to up to three totals, so that table matches
                    // SumLabel1 to SumLabel3. Other tables match SumLabel exactly.
                    string filterString = (t_.TableName == "XBRLSE") ? "SumLabel1 = '" + sumLabel + "' OR SumLabel2 = '" + sumLabel + "' OR SumLabel3 = '" + sumLabel + "'" : "SumLabel = '" + sumLabel + "'";
                    foreach (DataRow row in t_.Select(filterString)) {
                        if (row[value].ToString() != String.Empty || row[userValue].ToString() != String.Empty) {
                            showSumValue = true;
                        }
                        //上書きなら増減額の場合はUserValue、それ以外はValueの表示
                        if (row[value].ToString() == String.Empty && ((int)row["Attribute"] == (int)CellAttribute.ユーザ上書)) {
                            Decimal.TryParse(row[userValue].ToString(), out sumValue);
                        } else {
                            Decimal.TryParse(row[value].ToString(), out sumValue);
                        }
                        int.TryParse(row["Weight"].ToString(), out w);
                        sumSumValue += w * sumValue;
                    }
                    DataRow[] rowSumArray = t_.Select("ElementName = '" + sumLabel + "'");
                    if (rowSumArray.Length > 0) {
                        // 入力不可項目の場合は計算結果が0でも値を表示する
                        if (showSumValue && (((CellAttribute)rowSumArray[0]["Attribute"] == CellAttribute.入力不可) || ((CellAttribute)rowSumArray[0]["Attribute"] == (CellAttribute.見出し行 | CellAttribute.入力不可)))) {
                            // A zero total shows "0" only when some contributor had a value, and
                            // is blank otherwise.
                            rowSumArray[0][value] = (sumSumValue != 0) ? sumSumValue.ToString("N0") : "0";
                        } else {
                            rowSumArray[0][value] = (sumSumValue != 0) ? sumSumValue.ToString("N0") : (showSumValue) ? "0" : "";
                        }
                        if (rowSumArray[0]["SumLabel"].ToString() != String.Empty) {
                            // Recursion carries thisTerm and the current showSumValue upward, so a
                            // flag set at a lower level affects higher totals.
                            this.Calc(rowSumArray[0], t_, thisTerm);
                        } else {
                            showSumValue = false;
                        }
                    } else {
                        showSumValue = false;
                    }
                }
            }
            catch (Exception ex) {
                // The exception is printed to the debug output and not rethrown, so totals already
                // written stay as they are.
                System.Diagnostics.Debug.Print(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Reads the template DataSet from an embedded XML resource. It fills D.T only when XBRLBS
        /// is empty. BS and PL rows are filtered by ComboKubun/ComboIndex pairs and imported in
        /// VIEWIDX order. NT, SC and SE are merged whole.
        /// </summary>
        public static void SetHinagataXBRLDataSet(DataManager D, DataSet hinagataXBRLDataSet_) {
            //返却用データテーブルに指定したXMLファイルを読み込ませる
            StreamReader sr = new StreamReader(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Hand.Mahoujin.Hojin37.XBRL.xml"), Encoding.GetEncoding("UTF-8"));
            hinagataXBRLDataSet_.ReadXml(sr);
            if (D.T.Tables["XBRLBS"].Rows.Count == 0) {
                //内・外書(CombKbn=1)と内書き(CombIndex=0)、外書き(CombIndex=1)の行を取得できるように変更し、VIEWIDX順に並べる
                DataTable dt = hinagataXBRLDataSet_.Tables["XBRLBS"].Clone();
                dt.Clear();
                DataRow[] dra = hinagataXBRLDataSet_.Tables["XBRLBS"].Select(@"((ComboKubun='' And ComboIndex='') Or (ComboKubun='1' And ComboIndex='1') Or (ComboKubun='9' And ComboIndex='1') Or (ComboKubun='2_3' And ComboIndex='1_1') Or (ComboKubun='5' And ComboIndex='1') Or (ComboKubun='6_7' And ComboIndex='1_1'))", "VIEWIDX");
                foreach (DataRow row in dra) {
                    dt.ImportRow(row);
                }
                D.T.Tables["XBRLBS"].Merge(dt);

                dt = hinagataXBRLDataSet_.Tables["XBRLPL"].Clone();
                dt.Clear();
                dra.Initialize();
                dra = hinagataXBRLDataSet_.Tables["XBRLPL"].Select(@"((ComboKubun='' And ComboIndex='') Or (ComboKubun='1' And ComboIndex='1') Or (ComboKubun='2' And ComboIndex='1')  Or (ComboKubun='3' And ComboIndex='1'))", "VIEWIDX");
                foreach (DataRow row in dra) {
                    dt.ImportRow(row);
                }
                D.T.Tables["XBRLPL"].Merge(dt);

                D.T.Tables["XBRLNT"].Merge(hinagataXBRLDataSet_.Tables["XBRLNT"]);
                D.T.Tables["XBRLSC"].Merge(hinagataXBRLDataSet_.Tables["XBRLSC"]);
                D.T.Tables["XBRLSE"].Merge(hinagataXBRLDataSet_.Tables["XBRLSE"]);
            }
        }
    }

    /// <summary>
    /// One imported row. CalculateInputData marks it IsFinished once it has reached an outcome and
    /// writes any failure into ErrMessage.
    /// </summary>
    public class XBRLItem {
        private XBRLManager owner;
        private int rowNumber = 0;
        private string cyohyo = String.Empty;
        private string kamoku = String.Empty;
        private string kingaku = String.Empty;
        private string errMessage = String.Empty;
        /// <summary>
        /// Holds 100 entries, each null until assigned. Nothing in this class reads them.
        /// </summary>
        private string[] cols = new string[100];
        private bool isFinished = false;

        public XBRLItem(XBRLManager owner_, int rowNumber_) {
            this.owner = owner_;
            this.rowNumber = rowNumber_;
        }

        public int RowNumber {
            get { return this.rowNumber; }
            set { this.rowNumber = value; }
        }
        public string Cyohyo {
            get { return this.cyohyo; }
            set { this.cyohyo = value; }
        }
        public string Kamoku {
            get { return this.kamoku; }
            set { this.kamoku = value; }
        }
        public string Kingaku {
            get { return this.kingaku; }
            set { this.kingaku = value; }
        }
        public string ErrMessage {
            get { return this.errMessage; }
            set { this.errMessage = value; }
        }
        public bool IsFinished {
            get { return this.isFinished; }
            set { this.isFinished = value; }
        }
        public string[] Cols {
            get { return this.cols; }
            set { this.cols = value; }
        }
    }
}
