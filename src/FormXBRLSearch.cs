/*
 * Modal dialog in which the user picks the e-filing conversion item for one imported account.
 * Search fills the list from the XBRL table chosen by CyohyoLabelName, keeping only enterable rows
 * whose label contains the search text; it runs when the form is first shown and on each press of
 * the search button. Decide either refuses an item already used by another account or stores the
 * chosen label and ElementName and closes with OK. Callers set CyohyoLabelName, KamokuLabelName
 * and ConvertLabelName before showing the form, and read ConvertKamoku and ConvertLabelName after
 * an OK result.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 財務諸表インポート　電子申告変換科目の検索
    /// </summary>
    public class FormXBRLSearch : Form
    {
        private readonly DataManager dataManager;
        /// <summary>
        /// ElementNames already taken by other accounts; Decide() checks the chosen item against
        /// this list, so it must not be null.
        /// </summary>
        private readonly List<string> usedLabelNames;
        private readonly Label labelKamoku = new Label { Dock = DockStyle.Top, Height = 44 };
        private readonly TextBox textSearch = new TextBox { Dock = DockStyle.Fill };
        private readonly ListBox listLabel = new ListBox { Dock = DockStyle.Fill };
        /// <summary>
        /// Backing field kept non-null by the CyohyoLabelName setter, because TableName() switches
        /// on it and Search() prints it.
        /// </summary>
        private string cyohyoLabelName = "";

        /// <param name="dataManager_">データマネージャ</param>
        /// <param name="usedLabelNames_">他のインポート勘定科目に設定済みの電子申告変換科目（ElementName）</param>
        /// <param name="isMatchingList_">勘定科目マッチングリストからの呼出し</param>
        public FormXBRLSearch(DataManager dataManager_, List<string> usedLabelNames_, bool isMatchingList_)
        {
            dataManager = dataManager_;
            usedLabelNames = usedLabelNames_;
            Text = "電子申告変換科目の設定";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(480, 460);

            TableLayoutPanel search = new TableLayoutPanel { Dock = DockStyle.Top, Height = 30, ColumnCount = 2 };
            search.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100));
            search.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.AutoSize));
            Button buttonSearch = new Button { Text = "検索", AutoSize = true };
            // Search runs only on this button or on Shown; typing in the box does not refresh the
            // list.
            buttonSearch.Click += (s, e) => Search();
            search.Controls.Add(textSearch);
            search.Controls.Add(buttonSearch);

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            Button buttonCancel = new Button { Text = "キャンセル", AutoSize = true, DialogResult = DialogResult.Cancel };
            Button buttonOK = new Button { Text = "決定", AutoSize = true };
            buttonOK.Click += (s, e) => Decide();
            Button buttonExclude = new Button { Text = "インポート対象外", AutoSize = true };
            // The fixed words are stored as ConvertKamoku with an empty ElementName, bypassing the
            // used-name check.
            buttonExclude.Click += (s, e) => Decide("インポート対象外", "");
            Button buttonNone = new Button { Text = "未設定", AutoSize = true };
            buttonNone.Click += (s, e) => Decide("未設定", "");
            buttons.Controls.AddRange(new Control[] { buttonCancel, buttonOK, buttonExclude, buttonNone });
            // A double-click goes through the same duplicate check as the OK button.
            listLabel.DoubleClick += (s, e) => Decide();

            // Docking is laid out in reverse order of addition, so buttons take the bottom,
            // labelKamoku then search take the top, and listLabel, added first, fills what is
            // left; adding it later would let it cover the others.
            Controls.Add(listLabel);
            Controls.Add(search);
            Controls.Add(labelKamoku);
            Controls.Add(buttons);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            Shown += (s, e) => Search();
        }

        /// <summary>帳票名（貸借対照表・損益計算書・製造原価報告書）</summary>
        public string CyohyoLabelName
        {
            get { return cyohyoLabelName; }
            // Null becomes "", which TableName() maps to no table, so Search() shows an empty
            // list.
            set { cyohyoLabelName = value ?? ""; }
        }

        /// <summary>インポート勘定科目</summary>
        public string KamokuLabelName { get; set; } = "";

        /// <summary>電子申告変換科目（科目名、「未設定」または「インポート対象外」）</summary>
        public string ConvertKamoku { get; set; } = "";

        /// <summary>電子申告変換科目のElementName</summary>
        public string ConvertLabelName { get; set; } = "";

        /// <summary>帳票の入力できる科目のうち、検索文字を含むものを一覧にする</summary>
        private void Search()
        {
            labelKamoku.Text = "帳票名：" + cyohyoLabelName + "\r\nインポート勘定科目：" + KamokuLabelName;
            listLabel.Items.Clear();
            // An unknown form name gives "", and the table lookup by that name finds nothing, so
            // the method stops with the list already cleared.
            DataTable table = dataManager.T.Tables[TableName()];
            if (table == null) return;
            // Rows are listed in VIEWIDX order, the order of the form.
            foreach (DataRow row in table.Select("", "VIEWIDX"))
            {
                CellAttribute attribute = (CellAttribute)row["Attribute"];
                // The attribute is compared as a whole value, so only exactly these two
                // combinations are skipped.
                if (attribute == CellAttribute.入力不可 || attribute == (CellAttribute.見出し行 | CellAttribute.入力不可)) continue;
                // An empty search box matches every row; the match is case-sensitive and done on
                // the untrimmed label.
                if (!row["LabelValue"].ToString().Contains(textSearch.Text)) continue;
                int index = listLabel.Items.Add(new LabelItem(row["LabelValue"].ToString().Trim(), row["ElementName"].ToString()));
                // Reselects the item that is already set, so reopening the dialog shows the
                // current choice highlighted.
                if (row["ElementName"].ToString() == ConvertLabelName) listLabel.SelectedIndex = index;
            }
            // Reports "no match" only for a non-empty search; an empty list from an empty search
            // stays silent.
            if (listLabel.Items.Count == 0 && textSearch.Text != "")
                (dataManager.MessageManKobetu ?? dataManager.MessageMan)?.MessageShow("HOJIN027", textSearch.Text);
        }

        private string TableName()
        {
            switch (cyohyoLabelName)
            {
                case "貸借対照表": return "XBRLBS";
                case "損益計算書": return "XBRLPL";
                case "製造原価報告書": return "XBRLSC";
            }
            return "";
        }

        private void Decide()
        {
            // Nothing selected means the click is ignored and the dialog stays open.
            LabelItem item = listLabel.SelectedItem as LabelItem;
            if (item == null) return;
            // Comparison is by ElementName, so two items with the same label but different names
            // are treated as different.
            if (usedLabelNames.Contains(item.ElementName))
            {
                // 他のインポート勘定科目に設定済み
                (dataManager.MessageManKobetu ?? dataManager.MessageMan)?.MessageShow("HOJIN055");
                return;
            }
            Decide(item.Label, item.ElementName);
        }

        private void Decide(string convertKamoku_, string convertLabelName_)
        {
            ConvertKamoku = convertKamoku_;
            ConvertLabelName = convertLabelName_;
            // Setting DialogResult closes the modal form; Cancel leaves both properties unchanged.
            DialogResult = DialogResult.OK;
        }

        private class LabelItem
        {
            public LabelItem(string label_, string elementName_)
            {
                Label = label_;
                ElementName = elementName_;
            }

            public string Label { get; }
            public string ElementName { get; }

            /// <summary>
            /// ListBox displays items through ToString, so the list shows the trimmed label while
            /// ElementName stays hidden.
            /// </summary>
            public override string ToString() { return Label; }
        }
    }
}
