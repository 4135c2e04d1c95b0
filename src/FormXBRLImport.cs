/*
 * Runs a three-step import wizard. Step one reads a CSV or tab-separated text file into split
 * lines with blank lines dropped. Step two picks the columns that hold the form name, account and
 * amount and maps each form name in the file to 貸借対照表, 損益計算書 or 製造原価報告書. Import then loads one
 * XBRLManager item per line, runs its calculation on the DataManager with events off, and turns
 * failed items from the start row on into error rows shown in step three. The chosen encoding and
 * columns are kept in a static field, so the next wizard starts from them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 財務諸表インポート画面
    /// 会計ソフトから出力した財務諸表のテキストファイル（CSV）を、電子申告用の財務諸表（XBRLBS/XBRLPL/XBRLSC）に取り込む
    /// </summary>
    public class FormXBRLImport : FormBase
    {
        /// <summary>取り込み先の帳票</summary>
        private static readonly string[] CYOHYO_NAMES = { "貸借対照表", "損益計算書", "製造原価報告書" };
        /// <summary>前回の指定</summary>
        private static XBRLComboBoxInitValues initValues;

        private readonly DataManager dataManager;
        private readonly XBRLManager xbrlManager = new XBRLManager();
        private readonly UserControlXBRL5 userControlXBRL5;
        /// <summary>
        /// Non-blank lines only, so position i is the (i+1)th non-blank line, not necessarily the
        /// file's line i+1; the preview row numbers, the start row and the item keys all use this
        /// numbering.
        /// </summary>
        private List<string[]> lines = new List<string[]>();
        /// <summary>
        /// Always 0, 1 or 2, and set only by ShowPage so the label and buttons match it.
        /// </summary>
        private int pageNo;

        private readonly Label labelStep = new Label { Dock = DockStyle.Top, Height = 32, Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold) };
        private readonly Panel[] pages = { new Panel { Dock = DockStyle.Fill }, new Panel { Dock = DockStyle.Fill }, new Panel { Dock = DockStyle.Fill } };
        private readonly TextBox textFile = new TextBox { Width = 480 };
        private readonly ComboBox comboEncoding = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 140 };
        /// <summary>
        /// Counts non-blank lines from 1; ShowCyohyoList skips the lines before it, and Import
        /// passes it on as DataStartRowNumber.
        /// </summary>
        private readonly NumericUpDown numericStartRow = new NumericUpDown { Minimum = 1, Maximum = 100000, Value = 1, Width = 80 };
        private readonly ComboBox comboCyohyo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 100 };
        private readonly ComboBox comboKamoku = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 100 };
        private readonly ComboBox comboKingaku = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 100 };
        private readonly DataGridView gridPreview = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersWidth = 60 };
        private readonly DataGridView gridCyohyo = new DataGridView { Dock = DockStyle.Bottom, Height = 120, AllowUserToAddRows = false, RowHeadersVisible = false };
        private readonly CheckBox checkOpenZaimu = new CheckBox { Text = "インポート後に財務諸表の画面を開く", AutoSize = true, Checked = true };
        private readonly Button buttonBack = new Button { Text = "戻る(&B)", AutoSize = true };
        private readonly Button buttonNext = new Button { Text = "次へ(&N)", AutoSize = true, Name = "buttonNext" };
        private readonly Button buttonRetry = new Button { Text = "再取込(&R)", AutoSize = true, Enabled = false };
        private readonly Button buttonLog = new Button { Text = "ログ出力(&L)", AutoSize = true };
        private readonly Button buttonEnd = new Button { Text = "キャンセル", AutoSize = true, Name = "buttonEnd" };

        /// <param name="dataManager_">税務データマネージャ</param>
        /// <param name="messageLambda_">メッセージクラス</param>
        /// <param name="messageHojin_">法人メッセージクラス</param>
        public FormXBRLImport(DataManager dataManager_, MessageManager messageLambda_, MessageManager messageHojin_)
        {
            dataManager = dataManager_;
            MessageMan = messageLambda_;
            xbrlManager.MessageManLambda = messageLambda_;
            xbrlManager.MessageManHojin = messageHojin_;
            // Only the first argument drives the retry button; the second is not read.
            xbrlManager.RetryButtonEnabledState = (enabled_, isNoErr_) => buttonRetry.Enabled = enabled_;
            Text = "財務諸表－インポート";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(1000, 600);

            // ステップ１：インポートファイルの指定
            comboEncoding.Items.AddRange(new object[] { "Shift_JIS", "UTF-8" });
            // The encoding of the last successful read is preselected; Shift_JIS is used when
            // nothing has been read yet.
            comboEncoding.SelectedItem = initValues.Combo1_1_1 ?? "Shift_JIS";
            Button buttonBrowse = new Button { Text = "参照...", AutoSize = true };
            buttonBrowse.Click += (s, e) => BrowseFile();
            FlowLayoutPanel file = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(12) };
            file.Controls.AddRange(new Control[] {
                new Label { Text = "インポートするファイル（CSV・テキスト）", AutoSize = true }, textFile, buttonBrowse,
                new Label { Text = "文字コード", AutoSize = true }, comboEncoding });
            pages[0].Controls.Add(file);

            // ステップ２：インポート項目の設定
            FlowLayoutPanel items = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            items.Controls.AddRange(new Control[] {
                new Label { Text = "データ開始行", AutoSize = true }, numericStartRow,
                new Label { Text = "帳票名", AutoSize = true }, comboCyohyo,
                new Label { Text = "科目名", AutoSize = true }, comboKamoku,
                new Label { Text = "金額(当期)", AutoSize = true }, comboKingaku });
            gridCyohyo.Columns.Add(new DataGridViewTextBoxColumn { Name = "TEXT", HeaderText = "ファイルの帳票名", ReadOnly = true, Width = 300 });
            DataGridViewComboBoxColumn convert = new DataGridViewComboBoxColumn { Name = "CYOHYO", HeaderText = "取り込む帳票", Width = 200 };
            // The empty first item lets a form name in the file be mapped to no target.
            convert.Items.Add("");
            convert.Items.AddRange(CYOHYO_NAMES);
            gridCyohyo.Columns.Add(convert);
            // Changing the start row or the form-name column rebuilds the mapping list; mappings
            // already chosen for names still present are kept.
            numericStartRow.ValueChanged += (s, e) => ShowCyohyoList();
            comboCyohyo.SelectedIndexChanged += (s, e) => ShowCyohyoList();
            // gridPreview (Fill) is added first, so it is docked last and takes what gridCyohyo at
            // the bottom and items at the top leave.
            pages[1].Controls.Add(gridPreview);
            pages[1].Controls.Add(gridCyohyo);
            pages[1].Controls.Add(items);

            // ステップ３：インポート結果
            userControlXBRL5 = new UserControlXBRL5(dataManager_) { Dock = DockStyle.Fill };
            pages[2].Controls.Add(userControlXBRL5);

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            // With RightToLeft flow the first control sits at the right edge, so キャンセル/完了 is
            // rightmost and the checkbox leftmost.
            buttons.Controls.AddRange(new Control[] { buttonEnd, buttonNext, buttonBack, buttonLog, buttonRetry, checkOpenZaimu });
            buttonNext.Click += (s, e) => Next();
            // Back is visible only on step two, so it only returns to step one; a negative page is
            // ignored by ShowPage.
            buttonBack.Click += (s, e) => ShowPage(pageNo - 1);
            buttonRetry.Click += (s, e) => userControlXBRL5.RetryMatching(xbrlManager);
            buttonLog.Click += (s, e) => userControlXBRL5.CheckInputData(xbrlManager);
            buttonEnd.Click += (s, e) => End();

            // The pages go in before the label and button panel, so the Top label and Bottom
            // buttons dock first and the three Fill pages share the space left, one visible at a
            // time.
            Controls.AddRange(pages);
            Controls.Add(labelStep);
            Controls.Add(buttons);
            ShowPage(0);
        }

        /// <summary>インポートするファイル</summary>
        public string FilePath
        {
            get { return textFile.Text; }
            set { textFile.Text = value; }
        }

        private void ShowPage(int pageNo_)
        {
            // Callers pass 0 to 2; the label lookup below throws for any larger number.
            if (pageNo_ < 0) return;
            pageNo = pageNo_;
            for (int i = 0; i < pages.Length; i++) pages[i].Visible = i == pageNo_;
            labelStep.Text = new[] { "　ステップ１：インポートファイルの指定", "　ステップ２：インポート項目の設定", "　ステップ３：インポート結果" }[pageNo_];
            // Back shows only on step two, so after the import the wizard cannot return to the
            // column settings.
            buttonBack.Visible = pageNo_ == 1;
            buttonNext.Visible = pageNo_ < 2;
            // On step two Next runs the import, so it is labelled インポート.
            buttonNext.Text = pageNo_ == 1 ? "インポート(&N)" : "次へ(&N)";
            // Retry, log and the open-statements checkbox belong to the result view and show only
            // on step three.
            buttonRetry.Visible = buttonLog.Visible = checkOpenZaimu.Visible = pageNo_ == 2;
            buttonEnd.Text = pageNo_ == 2 ? "完了" : "キャンセル";
        }

        private void BrowseFile()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "CSVファイル (*.csv;*.txt)|*.csv;*.txt|すべてのファイル (*.*)|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK) FilePath = dialog.FileName;
            }
        }

        private void Next()
        {
            if (pageNo == 0)
            {
                if (ReadFile()) ShowPage(1);
            }
            else if (pageNo == 1)
            {
                if (Import()) ShowPage(2);
            }
        }

        /// <summary>ファイルを読み込み、インポート項目の設定を表示する</summary>
        private bool ReadFile()
        {
            // An empty or all-space path stops with HOJIN033 before any file access.
            if (FilePath.Trim() == "")
            {
                xbrlManager.MessageManHojin.MessageShow("HOJIN033");
                return false;
            }
            try
            {
                // Blank and whitespace-only lines are dropped before splitting; any read or
                // encoding failure is caught and shown with HOJIN034, leaving lines as it was.
                lines = File.ReadAllLines(FilePath, Encoding.GetEncoding((string)comboEncoding.SelectedItem)).Where(l => l.Trim() != "").Select(SplitLine).ToList();
            }
            catch (Exception ex)
            {
                xbrlManager.MessageManHojin.MessageShow("HOJIN034", FilePath, ex.Message);
                return false;
            }
            // The widest line sets the column count: lines of 3, 5 and 4 fields give 5 columns,
            // 1列目 to 5列目. An empty file gives 0 and fails the three-column check with HOJIN035.
            int columnCount = lines.Count == 0 ? 0 : lines.Max(l => l.Length);
            if (columnCount < 3)
            {
                xbrlManager.MessageManHojin.MessageShow("HOJIN035", FilePath, "帳票名・科目名・金額の３列以上が必要です");
                return false;
            }
            // The encoding is remembered only after a read that also passed the column check.
            initValues.Combo1_1_1 = (string)comboEncoding.SelectedItem;

            gridPreview.Columns.Clear();
            gridPreview.Rows.Clear();
            // The three combos are refilled with one item per column, so a combo's index equals
            // the 0-based field index.
            foreach (ComboBox combo in new[] { comboCyohyo, comboKamoku, comboKingaku }) combo.Items.Clear();
            for (int i = 1; i <= columnCount; i++)
            {
                gridPreview.Columns.Add("C" + i, i + "列目");
                foreach (ComboBox combo in new[] { comboCyohyo, comboKamoku, comboKingaku }) combo.Items.Add(i + "列目");
            }
            // Only the first 200 lines are previewed; all lines remain for the mapping list and
            // the import.
            for (int i = 0; i < lines.Count && i < 200; i++)
            {
                // Cells are filled in order, so a line shorter than the widest leaves its trailing
                // cells empty.
                int row = gridPreview.Rows.Add(lines[i]);
                gridPreview.Rows[row].HeaderCell.Value = (i + 1).ToString();
            }
            // A remembered column is reselected when the new file still has it; otherwise columns
            // 1, 2 and 3 are used for form name, account and amount.
            SelectColumn(comboCyohyo, initValues.Combo1_2_1, 0);
            SelectColumn(comboKamoku, initValues.Combo1_2_2, 1);
            SelectColumn(comboKingaku, initValues.Combo1_2_3, 2);
            ShowCyohyoList();
            return true;
        }

        private static void SelectColumn(ComboBox combo_, string value_, int default_)
        {
            // Items were just cleared and refilled, so a value that is null or not in the list
            // leaves the index at -1 and the default index is used.
            combo_.SelectedItem = value_;
            if (combo_.SelectedIndex < 0) combo_.SelectedIndex = default_;
        }

        /// <summary>CSVの1行を項目に分ける（"で囲まれた項目の,と""を扱う。タブ区切りも可）</summary>
        private static string[] SplitLine(string line_)
        {
            // Each line picks its own separator: tab only when the line has tabs and no comma, so
            // a line with both is split on commas.
            char separator = line_.Contains('\t') && !line_.Contains(',') ? '\t' : ',';
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line_.Length; i++)
            {
                char c = line_[i];
                if (quoted)
                {
                    // Inside quotes a doubled quote is one literal quote; e.g. "x""y" gives x"y,
                    // and a,"b,c",d gives a, b,c and d.
                    if (c == '"' && i + 1 < line_.Length && line_[i + 1] == '"') { field.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else field.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == separator) { fields.Add(field.ToString().Trim()); field.Clear(); }
                else field.Append(c);
            }
            // The last field is always added, so a trailing separator gives a trailing empty
            // field; every field is trimmed of surrounding spaces.
            fields.Add(field.ToString().Trim());
            return fields.ToArray();
        }

        private string Field(string[] line_, ComboBox column_)
        {
            int index = column_.SelectedIndex;
            // A line too short for the chosen column, or a combo with no selection, gives an empty
            // string.
            return index >= 0 && index < line_.Length ? line_[index] : "";
        }

        /// <summary>ファイルの帳票名と取り込む帳票の対応を表示する</summary>
        private void ShowCyohyoList()
        {
            // Mappings already in the grid are saved by file form name before the grid is cleared;
            // the names are distinct, so the dictionary meets no duplicate key.
            Dictionary<string, string> current = gridCyohyo.Rows.Cast<DataGridViewRow>().ToDictionary(r => (string)r.Cells["TEXT"].Value, r => (string)r.Cells["CYOHYO"].Value);
            gridCyohyo.Rows.Clear();
            // Lines before the start row and empty form names are skipped, and each distinct name
            // gets one row in first-seen order.
            foreach (string text in lines.Skip((int)numericStartRow.Value - 1).Select(l => Field(l, comboCyohyo)).Where(t => t != "").Distinct())
            {
                string cyohyo;
                if (!current.TryGetValue(text, out cyohyo))
                    cyohyo = text.Contains("貸借") ? "貸借対照表" : text.Contains("損益") ? "損益計算書" : text.Contains("製造原価") ? "製造原価報告書" : "";
                gridCyohyo.Rows.Add(text, cyohyo);
            }
        }

        /// <summary>インポートを実行し、取り込めなかった明細をエラーログにする</summary>
        private bool Import()
        {
            // A combo cell still being edited is committed so its value is read below.
            gridCyohyo.EndEdit();
            string[] names = { "帳票名", "科目名", "金額(当期)" };
            ComboBox[] columns = { comboCyohyo, comboKamoku, comboKingaku };
            for (int i = 0; i < columns.Length; i++)
            {
                if (columns[i].SelectedIndex < 0)
                {
                    xbrlManager.MessageManHojin.MessageShow("HOJIN038", names[i]);
                    return false;
                }
            }
            // Two roles on one column stop with HOJIN041; e.g. indexes 0, 1 and 1 give 2 distinct
            // values, fewer than 3.
            if (columns.Select(c => c.SelectedIndex).Distinct().Count() < columns.Length)
            {
                xbrlManager.MessageManHojin.MessageShow("HOJIN041");
                return false;
            }
            // The columns are remembered only after both checks pass, before the calculation runs.
            initValues.Combo1_2_1 = (string)comboCyohyo.SelectedItem;
            initValues.Combo1_2_2 = (string)comboKamoku.SelectedItem;
            initValues.Combo1_2_3 = (string)comboKingaku.SelectedItem;

            xbrlManager.ClearHashNotKeys();
            xbrlManager.ErrTable.Clear();
            xbrlManager.DataStartRowNumber = (int)numericStartRow.Value;
            // The combo holds one item per column, so this is the widest line's field count.
            xbrlManager.MaxCsvColumnCount = comboCyohyo.Items.Count;
            xbrlManager.CyohyoNameTable.Clear();
            foreach (DataGridViewRow row in gridCyohyo.Rows)
                xbrlManager.CyohyoNameTable[(string)row.Cells["TEXT"].Value] = (string)row.Cells["CYOHYO"].Value ?? "";
            // Each target form is flagged only when at least one file name maps to it.
            xbrlManager.SelectedCyohyoBS = xbrlManager.CyohyoNameTable.ContainsValue(CYOHYO_NAMES[0]);
            xbrlManager.SelectedCyohyoPL = xbrlManager.CyohyoNameTable.ContainsValue(CYOHYO_NAMES[1]);
            xbrlManager.SelectedCyohyoSC = xbrlManager.CyohyoNameTable.ContainsValue(CYOHYO_NAMES[2]);
            for (int i = 0; i < lines.Count; i++)
            {
                // Items are keyed from 1 by position among the non-blank lines, the same numbering
                // as the preview rows and the start row.
                XBRLItem item = xbrlManager[i + 1];
                lines[i].CopyTo(item.Cols, 0);
                // Every line is loaded, including those before the start row; the start row
                // reaches the manager through DataStartRowNumber and also drives the error filter
                // below.
                item.Cyohyo = Field(lines[i], comboCyohyo);
                item.Kamoku = Field(lines[i], comboKamoku);
                item.Kingaku = Field(lines[i], comboKingaku);
            }

            try
            {
                // Data manager events stay off during the calculation and are turned back on in
                // finally, even when it throws.
                dataManager.InvokeEvent = false;
                xbrlManager.CalculateInputData(dataManager);
            }
            catch (Exception ex)
            {
                xbrlManager.MessageManHojin.MessageShow("HOJIN039", new LambdaException("", ex).GetExceptionDetailString());
                return false;
            }
            finally
            {
                dataManager.InvokeEvent = true;
            }
            // Modified is set only after the calculation has succeeded.
            dataManager.Modified = true;

            // Only items at or after the start row that carry an error message become error rows.
            foreach (XBRLItem item in xbrlManager.Hash.Values.Where(x => x.RowNumber >= xbrlManager.DataStartRowNumber && x.ErrMessage != ""))
            {
                DataRow row = xbrlManager.ErrTable.NewRow();
                row["NO"] = item.RowNumber;
                row["CYOHYO"] = item.Cyohyo;
                row["KAMOKU"] = item.Kamoku;
                row["KINGAKU"] = item.Kingaku;
                row["BIKO"] = item.ErrMessage;
                row["CONVERT_KAMOKU"] = "未設定";
                row["SETTING"] = "設定";
                // The target form is looked up in the mapping built above from the item's form
                // name.
                row["CONVERT_CYOHYO"] = xbrlManager.CyohyoNameTable[item.Cyohyo];
                xbrlManager.ErrTable.Rows.Add(row);
            }
            userControlXBRL5.ShowInitialPanel(xbrlManager);
            userControlXBRL5.SetFirstFocus();
            return true;
        }

        /// <summary>キャンセル、または完了（マッチングリストに登録し、指定があれば財務諸表を開く）</summary>
        private void End()
        {
            if (pageNo == 2)
            {
                // On step three, completing first registers the matching list; if that fails the
                // wizard stays open on the results.
                if (!userControlXBRL5.AddMatchingList()) return;
                // 財務諸表の画面を開くフラグ（FormMainが読む）
                if (checkOpenZaimu.Checked) dataManager["DZAIMU_T_999_999_999"].SS = "1";
                // DialogResult OK is set only on completion; キャンセル on steps one and two closes
                // without it.
                DialogResult = DialogResult.OK;
            }
            Close();
        }
    }
}
