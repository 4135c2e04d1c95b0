/*
 * Shows the result of a financial-statement import as a grid of error-log rows and lets the user
 * map each rejected account to an e-filing account. ShowInitialPanel binds the manager's ErrTable
 * and picks between the error view and the success label. The setting dialog, opened by the
 * SETTING cell button or Enter, writes the chosen conversion into the row's hidden columns.
 * RetryMatching and AddMatchingList copy those conversions into the XBRLMATCHING table of the data
 * manager, and CheckInputData writes the visible grid to a CSV file. ShowInitialPanel or
 * RetryMatching must run first, because they store the XBRLManager that the other members use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;
using System.IO;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin37 {
    /// <summary>
    /// XBRL用UserControl
    /// </summary>
    public partial class UserControlXBRL5 : UserControl, IUserControlXBRL {
        
        /// <summary>
        /// Supplies the XBRLMATCHING, XBRLBS, XBRLPL and XBRLSC tables through T and is passed on
        /// to the search dialog.
        /// </summary>
        private Lambda.DataManager dataManager;

        // コントロール管理者
        private XBRLManager xbrlManager;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">データ管理者</param>
        public UserControlXBRL5(DataManager dataManager_) {
            // Builds the grid's band and columns, so the lookups by column key below can only run
            // after this call.
            InitializeComponent();

            this.dataManager = dataManager_;

            // Amounts are sorted as numbers rather than as text, so "1,200" comes after "500"
            // instead of before it.
            this.ErrListUltraGrid.DisplayLayout.Bands[0].Columns["KINGAKU"].SortComparer = new ParticularSortComparer();

            // Reading Handle creates the window handle if it does not exist yet, so the DPI can be
            // read during construction.
            float dpi = System.Drawing.Graphics.FromHwnd(this.Handle).DpiX;
            // Designer widths assume 96 DPI and are scaled to the screen. At 144 DPI, NO's width
            // of 60 becomes 90 and SETTING's MaxWidth of 60 also becomes 90, while a MaxWidth of 0
            // stays 0.
            foreach (UltraGridColumn column in this.ErrListUltraGrid.DisplayLayout.Bands[0].Columns) {
                column.MaxWidth = (int)(column.MaxWidth * dpi / 96);
                column.Width = (int)(column.Width * dpi / 96);
            }

            ErrListUltraGrid.CreationFilter = 
                new CreationFilterUltraGrid();
            ErrListUltraGrid.DrawFilter = 
                new DrawFilterUltraGrid();

        }

        /// <summary>
        /// 初期パネル表示
        /// 呼出し元：FormXBRL
        /// </summary>
        /// <param name="xbrlManager_">コントロール管理者</param>
        public void ShowInitialPanel(XBRLManager xbrlManager_) {

            // Stored for later calls to SetFirstFocus, AddMatchingList and the setting dialog,
            // which read xbrlManager without checking it for null.
            this.xbrlManager = xbrlManager_;

            try {
                // An empty ErrTable means every line was imported, so only the success label is
                // shown and the grid is hidden.
                if (xbrlManager_.ErrTable.Rows.Count > 0) {
                    this.ultraLabelErr.Visible = true;
                    this.ultraLabelSuccess.Visible = false;
                    //ユーザーコントロールにバインド
                    this.xBRLERRLOGBindingSource.DataSource = xbrlManager_.ErrTable;
                    // The grid rows exist here because the binding source was set to ErrTable on
                    // the line above.
                    foreach (UltraGridRow row in this.ErrListUltraGrid.Rows) {
                        string biko = row.Cells["BIKO"].Value.ToString();
                        // Only these three remarks describe an account that a mapping can resolve.
                        // Every other row has its button replaced by a blank plain cell, which
                        // also stops the Enter key handler, because that handler checks for the
                        // text 設定.
                        if (biko != "電子申告勘定科目一覧に存在しない科目名です" && biko != "電子申告勘定科目一覧に同じ科目名が複数あります" && biko != "金額の入力ができない項目です") {
                            // 設定対象外の行は設定ボタンを表示しない
                            row.Cells["SETTING"].Value = string.Empty;
                            row.Cells["SETTING"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
                            row.Cells["SETTING"].ButtonAppearance.BackColor = Color.Transparent;
                        }
                    }
                }
                else {
                    this.ultraLabelErr.Visible = false;
                    this.ultraLabelSuccess.Visible = true;
                    this.ErrListUltraGrid.Visible = false;
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Focuses the grid and activates its first row when there are errors. If neither
        /// ShowInitialPanel nor RetryMatching has run, xbrlManager is null, and the exception is
        /// caught so nothing happens.
        /// </summary>
        public void SetFirstFocus() {

            try {
                if (this.xbrlManager.ErrTable.Rows.Count > 0) {
                    this.ErrListUltraGrid.Focus();
                    this.ErrListUltraGrid.Rows[0].Activate();
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// 取りこみ再実施処理
        /// 呼出し元：XBRLManager.btnRetry_Click
        /// </summary>
        /// <param name="xbrlManager_">コントロール管理者</param>
        public void RetryMatching(XBRLManager xbrlManager_) {

            // Nothing changes unless the user answers OK to the confirmation.
            this.xbrlManager = xbrlManager_;

            if (this.xbrlManager.MessageManHojin.MessageShow("HOJIN053") != "HOJINOK") {
                return;
            }

            try {
                List<UltraGridRow> lstDeleteRow = new List<UltraGridRow>();
                // Each row that has a conversion is written to XBRLMATCHING, and its amount is
                // applied to the statement table it belongs to. The row is then queued for removal
                // from the grid.
                foreach (UltraGridRow row in this.ErrListUltraGrid.Rows) {

                    // 電子申告上の科目名
                    string convertKamokuName = row.Cells["CONVERT_KAMOKU"].Value.ToString();
                    // Rows the user has not mapped yet stay in the grid and are left out of the
                    // matching table.
                    if (convertKamokuName == "未設定") { continue; }

                    string kamoku = row.Cells["KAMOKU"].Value.ToString();
                    string convertLabelName = row.Cells["CONVERT_LABELNAME"].Value.ToString();
                    string convertCyohyo = row.Cells["CONVERT_CYOHYO"].Value.ToString();

                    // XBRLMATCHINGを検索実施
                    DataRow[] rows = this.dataManager.T.Tables["XBRLMATCHING"].Select("Cyohyo = '" + convertCyohyo.Replace("'", "''") + "' AND Kamoku ='" + this.xbrlManager.EscapeString(kamoku) + "'");

                    // An existing mapping is always overwritten here. AddMatchingList, by
                    // contrast, only overwrites a mapping that is still 未設定.
                    if (rows.Length > 0) {
                        rows[0]["ConvertKamoku"] = convertKamokuName;
                        rows[0]["ConvertLabelName"] = convertLabelName;
                    }
                    else {
                        DataRow xBRLMatchingRow = this.dataManager.T.Tables["XBRLMATCHING"].NewRow();
                        xBRLMatchingRow["ConvertKamoku"] = convertKamokuName;
                        xBRLMatchingRow["ConvertLabelName"] = convertLabelName;
                        xBRLMatchingRow["Cyohyo"] = convertCyohyo;
                        xBRLMatchingRow["Kamoku"] = kamoku;
                        this.dataManager.T.Tables["XBRLMATCHING"].Rows.Add(xBRLMatchingRow);
                    }

                    // Rows marked as excluded from import keep their mapping but add no amount to
                    // any statement.
                    if (convertKamokuName != "インポート対象外") {

                        string originTableName = string.Empty;
                        // Only the balance sheet, income statement and manufacturing cost report
                        // have tables. Any other report name leaves originTableName empty, so the
                        // amount step is skipped.
                        switch (convertCyohyo) {
                            case "貸借対照表":
                                originTableName = "XBRLBS";
                                break;
                            case "損益計算書":
                                originTableName = "XBRLPL";
                                break;
                            case "製造原価報告書":
                                originTableName = "XBRLSC";
                                break;
                        }
                        if (originTableName != string.Empty) {
                            DataRow[] rows_origin = this.dataManager.T.Tables[originTableName].Select("ElementName = '" + convertLabelName.Replace("'", "''") + "'");
                            if (rows_origin.Length > 0) {
                                // The cell's display text is passed rather than its raw value, and
                                // SetKingakuAndCalc applies it to the first element whose
                                // ElementName equals the chosen label.
                                this.xbrlManager.SetKingakuAndCalc(rows_origin[0], this.dataManager.T.Tables[originTableName], row.Cells["KINGAKU"].Text);
                            }
                        }

                    }

                    // Rows are only collected inside the loop, because deleting them here would
                    // change the Rows collection while it is being enumerated.
                    row.Hidden = true;
                    lstDeleteRow.Add(row);
                }

                if (lstDeleteRow.Count > 0) {

                    foreach (UltraGridRow row in lstDeleteRow) {
                        // The false argument deletes the row without the grid's confirmation
                        // prompt, and the row is also removed from the bound ErrTable.
                        row.Delete(false);
                    }
                    this.ErrListUltraGrid.Refresh();
                    this.xbrlManager.MessageManHojin.MessageShow("HOJIN054");
                    if (this.ErrListUltraGrid.Rows.Count > 0) {
                        this.ErrListUltraGrid.Rows[0].Activate();
                    }
                }

            }
            catch (Exception) {
            }

            // Runs even when an exception was caught above. The second argument tells the manager
            // whether the error list is now empty.
            this.xbrlManager.RetryButtonEnabledState(false, this.ErrListUltraGrid.Rows.Count == 0);
        }

        /// <summary>
        /// マッチングリストに登録する
        /// </summary>
        /// <returns>true : 更新あり(あるいは警告OK) false : 中止</returns>
        public bool AddMatchingList() {

            // True when at least one row has a real conversion, meaning neither 未設定 nor excluded
            // from import.
            bool hasSetting = false;
            try {
                // 一つでも設定済みがあれば確認し、いいえ、で中止
                foreach (UltraGridRow row in this.ErrListUltraGrid.Rows) {
                    string convertKamokuName = row.Cells["CONVERT_KAMOKU"].Value.ToString();
                    if (convertKamokuName != "未設定" && convertKamokuName != "インポート対象外") {
                        hasSetting = true;
                    }
                }

                if (hasSetting) {
                    // When mappings exist, the user confirms before anything is written, and a
                    // cancel returns false with XBRLMATCHING unchanged.
                    if (this.xbrlManager.MessageManHojin.MessageShow("HOJIN059") != "HOJINOK") {
                        return false;
                    }
                }

                // Unlike RetryMatching, every row is registered here, including rows that are
                // still 未設定, so these imported accounts will be found in XBRLMATCHING next time.
                foreach (UltraGridRow row in this.ErrListUltraGrid.Rows) {

                    string kamoku = row.Cells["KAMOKU"].Value.ToString();
                    string convertKamokuName = row.Cells["CONVERT_KAMOKU"].Value.ToString();
                    string convertLabelName = row.Cells["CONVERT_LABELNAME"].Value.ToString();
                    string convertCyohyo = row.Cells["CONVERT_CYOHYO"].Value.ToString();

                    // XBRLMATCHINGを検索実施
                    DataRow[] rows = this.dataManager.T.Tables["XBRLMATCHING"].Select("Cyohyo = '" + convertCyohyo.Replace("'", "''") + "' AND Kamoku ='" + this.xbrlManager.EscapeString(kamoku) + "'");

                    if (rows.Length > 0) {
                        // A mapping that is already set is kept, and only a placeholder 未設定 entry
                        // is replaced by this row's choice.
                        if (rows[0]["ConvertKamoku"].ToString() == "未設定") {
                            rows[0]["ConvertKamoku"] = convertKamokuName;
                            rows[0]["ConvertLabelName"] = convertLabelName;
                        }
                    }
                    else {
                        DataRow xBRLMatchingRow = this.dataManager.T.Tables["XBRLMATCHING"].NewRow();
                        xBRLMatchingRow["ConvertKamoku"] = convertKamokuName;
                        xBRLMatchingRow["ConvertLabelName"] = convertLabelName;
                        xBRLMatchingRow["Cyohyo"] = convertCyohyo;
                        xBRLMatchingRow["Kamoku"] = kamoku;
                        this.dataManager.T.Tables["XBRLMATCHING"].Rows.Add(xBRLMatchingRow);
                    }

                }

                // This prompt appears only when nothing was mapped. It comes after the writes
                // above, so a false return here does not undo them.
                if (!hasSetting) {
                    if (this.xbrlManager.MessageManHojin.MessageShow("HOJIN060") != "HOJINOK") {
                        return false;
                    }
                }
            }
            catch (Exception) {
            }
            // Also reached after a caught exception, so callers see true in that case too.
            return true;
        }

        /// <summary>
        /// CSV出力
        /// </summary>
        /// <param name="xbrlManager_">コントロール管理者</param>
        public bool CheckInputData(XBRLManager xbrlManager_) {
            // Remains empty if the dialog is cancelled or an error occurs before the path is
            // built, and the error message then shows an empty path.
            string csvPath = "";
            try {
                using (FolderBrowserDialog selDialog = new FolderBrowserDialog()) {
                    selDialog.SelectedPath = Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.DataExportDirectory;
                    selDialog.Description = "CSVファイル保存先のフォルダを選択してください";
                    // Cancelling the folder dialog writes nothing and still returns true.
                    if (selDialog.ShowDialog() == DialogResult.OK) {

                        // The chosen folder is saved so the dialog starts there next time.
                        Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.DataExportDirectory = selDialog.SelectedPath;

                        DataTable errTable = xbrlManager_.ErrTable;
                        StringBuilder buf = new StringBuilder();
                        List<string> headerList = new List<string>();
                        // There are 9 columns, so the list gets 6 slots, one per exported column.
                        // The three excluded columns below take VisiblePosition 6, 7 and 8.
                        for (int i = 0; i < this.ErrListUltraGrid.DisplayLayout.Bands[0].Columns.Count - 3; i++){
                            headerList.Add("");
                        }
                        foreach(UltraGridColumn column in this.ErrListUltraGrid.DisplayLayout.Bands[0].Columns) {
                            if (column.Key != "SETTING" && column.Key != "CONVERT_CYOHYO" && column.Key != "CONVERT_LABELNAME") {
                                // Columns are placed by VisiblePosition, so the CSV follows the
                                // on-screen order (for example, NO in slot 0 and CONVERT_KAMOKU in
                                // slot 5).
                                headerList[column.Header.VisiblePosition] = column.Key;
                            }
                        }
                        foreach (string headerName in headerList) {
                            if (headerName == "") { continue; }
                            if (this.ErrListUltraGrid.DisplayLayout.Bands[0].Columns.Exists(headerName)) {
                                // Each caption is quoted and followed by a comma, so every line
                                // ends with a trailing comma.
                                buf.Append("\"");
                                buf.Append(this.ErrListUltraGrid.DisplayLayout.Bands[0].Columns[headerName].Header.Caption);
                                buf.Append("\",");
                            }
                        }
                        buf.Append("\r\n");

                        // 全データ
                        foreach (UltraGridRow row in this.ErrListUltraGrid.Rows) {
                            foreach (string headerName in headerList) {
                                if (headerName == "") { continue; }
                                if (this.ErrListUltraGrid.DisplayLayout.Bands[0].Columns.Exists(headerName)) {
                                    UltraGridColumn column = this.ErrListUltraGrid.DisplayLayout.Bands[0].Columns[headerName];
                                    // Hidden columns are left out of the data rows. All six
                                    // exported columns are visible as designed.
                                    if (!column.Hidden) {
                                        buf.Append("\"");
                                        // Values are written as they are stored, not as the grid
                                        // formats them.
                                        buf.Append(row.GetCellValue(column).ToString());
                                        buf.Append("\",");
                                    }
                                }
                            }
                            buf.Append("\r\n");
                        }

                        // CSVファイル出力
                        csvPath = System.IO.Path.Combine(selDialog.SelectedPath,
                            "財務諸表インポートログ" + System.DateTime.Now.ToString("_yyyy_MM_dd_HH_mm_ss") + ".csv");
                        // The file name carries a timestamp to the second, and the file is
                        // overwritten if it exists. Shift_JIS is used for the Japanese captions
                        // and account names.
                        using (StreamWriter sw = new StreamWriter(csvPath, false, Encoding.GetEncoding("Shift_JIS"))) {
                            sw.Write(buf);
                            // Reports the file name and folder separately.
                            xbrlManager_.MessageManHojin.MessageShow("HOJIN040", new string[] { Path.GetFileName(csvPath), Path.GetDirectoryName(csvPath) });
                        }
                    }
                }
            }
            catch (Exception e) {
                // The path and exception details are shown, and false tells the caller the export
                // failed.
                xbrlManager_.MessageManLambda.MessageShow("M28", new string[] { csvPath, new LambdaException("", e).GetExceptionDetailString() });
                return false;
            }

            return true;
        }

        /// <summary>
        /// セルのボタンがクリックされたイベント
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベント</param>
        private void ErrListUltraGrid_ClickCellButton(object sender, CellEventArgs e) {
            // Only the SETTING column has buttons, so other button clicks are ignored.
            if (e.Cell.Column.Key == "SETTING") {
                this.ClickGridButtonSetting(e.Cell.Row.Index);
            }
        }

        /// <summary>
        /// 設定ボタンを押した時
        /// </summary>
        /// <param name="rowIndex_">XBRLLogのrowIndex</param>
        private void ClickGridButtonSetting(int rowIndex_) {

            // This row's current choice, or an empty string if none has been made.
            string labelName = ErrListUltraGrid.Rows[rowIndex_].GetCellValue("CONVERT_LABELNAME").ToString();
            List<string> existConvertLabelNameList = new List<string>();
            // Collects the labels already used by rows so the dialog can treat them as taken.
            foreach (UltraGridRow row in this.ErrListUltraGrid.Rows) {
                if (row.Cells["CONVERT_LABELNAME"].Text != string.Empty) {
                    existConvertLabelNameList.Add(row.Cells["CONVERT_LABELNAME"].Text);
                }
            }
            if (labelName != string.Empty) {
                // Removes one copy of this row's own label so the user can pick it again.
                // List.Remove removes only the first match, so a label used by another row as well
                // stays in the list.
                existConvertLabelNameList.Remove(labelName);
            }
            using (FormXBRLSearch form = new FormXBRLSearch(this.dataManager, existConvertLabelNameList, false)) {
                form.CyohyoLabelName = ErrListUltraGrid.Rows[rowIndex_].GetCellValue("CONVERT_CYOHYO").ToString();
                form.KamokuLabelName = ErrListUltraGrid.Rows[rowIndex_].GetCellValue("KAMOKU").ToString();
                string convertKamoku = ErrListUltraGrid.Rows[rowIndex_].GetCellValue("CONVERT_KAMOKU").ToString();
                form.ConvertKamoku = convertKamoku;
                form.ConvertLabelName = labelName;
                // The grid changes only when the dialog returns OK, and cancelling leaves the row
                // as it was.
                if (form.ShowDialog() == DialogResult.OK) {
                    // The account name is trimmed, and that trimmed value is also used for the
                    // colour and the retry-button checks below.
                    ErrListUltraGrid.Rows[rowIndex_].Cells["CONVERT_KAMOKU"].SetValue(form.ConvertKamoku.Trim(), false);
                    ErrListUltraGrid.Rows[rowIndex_].Cells["CONVERT_LABELNAME"].SetValue(form.ConvertLabelName, false);
                    // Unmapped accounts stay red, matching the designer's red default for this
                    // column.
                    ErrListUltraGrid.Rows[rowIndex_].Cells["CONVERT_KAMOKU"].Appearance.ForeColor = form.ConvertKamoku.Trim() == "未設定" ? Color.Red : Color.Black;
                    ErrListUltraGrid.Rows[rowIndex_].Activate();

                    // Clearing a mapping enables retry only if some row still holds a value other
                    // than 未設定, counting excluded rows. Setting a mapping always enables it.
                    if (form.ConvertKamoku.Trim() == "未設定") {
                        bool isEnableButton = false;
                        foreach (UltraGridRow row in this.ErrListUltraGrid.Rows) {
                            if (row.Cells["CONVERT_KAMOKU"].Value.ToString() != "未設定") {
                                isEnableButton = true;
                                break;
                            }
                        }
                        xbrlManager.RetryButtonEnabledState(isEnableButton, false);
                    }
                    else {
                        xbrlManager.RetryButtonEnabledState(true, false);
                    }
                    // Commits the edited cells to the grid's data source.
                    ErrListUltraGrid.Update();
                }
            }
        }

        /// <summary>
        /// KeyDownイベント
        /// 設定ボタンのエンターキー対応
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベント</param>
        private void ErrListUltraGrid_KeyDown(object sender, KeyEventArgs e) {
            try {
                // Enter on the active row opens the same dialog as the button, but only where the
                // SETTING cell reads 設定. Rows blanked in ShowInitialPanel therefore do nothing.
                if (ErrListUltraGrid.ActiveRow != null) {
                    if (e.KeyCode == Keys.Return) {
                        if (ErrListUltraGrid.ActiveRow.Cells["SETTING"].Text == "設定") {
                            this.ClickGridButtonSetting(ErrListUltraGrid.ActiveRow.Index);
                        }
                    }
                }
            }
            catch {
            }
        }

        /// <summary>
        /// 特殊なソート
        /// </summary>
        private class ParticularSortComparer : IComparer {

            /// <summary>
            /// コンストラクタ
            /// </summary>
            internal ParticularSortComparer() {

            }

            /// <summary>
            /// 比較
            /// </summary>
            /// <param name="x_">x</param>
            /// <param name="y_">y</param>
            /// <returns>比較結果</returns>
            public int Compare(object x_, object y_) {

                // 比較結果
                int retVal = 0;

                // x、yを取得
                string x = (x_ as UltraGridCell).Text;
                // Both arguments are grid cells from the KINGAKU column, and their display text is
                // compared.
                string y = (y_ as UltraGridCell).Text;

                // 数値へ変換
                decimal dx;
                decimal dy;

                // TryParse accepts thousands separators, so "1,200" becomes 1200. Text that does
                // not parse, including an empty cell, becomes decimal.MaxValue and sorts after
                // every number in ascending order.
                if (!decimal.TryParse(x, out dx)) {
                    dx = decimal.MaxValue;
                }
                if (!decimal.TryParse(y, out dy)) {
                    dy = decimal.MaxValue;
                }


                // 比較
                if (dx < dy) {
                    // Two unparseable cells both become decimal.MaxValue, so they compare equal
                    // and keep their relative order to the sort.
                    retVal = -1;
                }
                else if (dx == dy) {
                    retVal = 0;
                }
                else {
                    retVal = 1;
                }

                // 比較結果を返却
                return retVal;
            }
        }
    }
}
