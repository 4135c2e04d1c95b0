/*
 * Step-one page of the import wizard. It lists data files from a folder, shows details of the
 * selected one, and hands its path back to the owning FormGenkaImport. Init points the list at
 * owner.FolderPath. Changing the folder or the IsKessanFilter flag rebuilds a filter that compares
 * nine key values with the owner's DataManager. SetSelectFilePath then copies the chosen file into
 * owner.FilePath for the later steps. Column widths are read from a file beside the configuration
 * when the control is built and are written back by SaveColumnSetting.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 減価償却データ連動　ステップ１：連動データの指定
    /// </summary>
    public class UserControlGenkaImport1 : UserControl
    {
        /// <summary>データ一覧の列設定ファイル</summary>
        public static readonly string COLUMNSETTING_FILENAME = ColumnSettingFileName();

        /// <summary>連動フォルダを初期フォルダに戻す処理</summary>
        public delegate string RootDirectoryResetHandler();
        /// <summary>
        /// Raised through ?.Invoke when the reset button is clicked. The string the handler returns
        /// is discarded here, and with no subscriber the click does nothing.
        /// </summary>
        public event RootDirectoryResetHandler RootDirectoryReset;

        /// <summary>連動データ一覧</summary>
        public UserControlDataList userControlDataList1;

        private readonly FormGenkaImport owner;
        private readonly SplitContainer splitContainer1 = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
        private readonly Label labelDetail = new Label { Dock = DockStyle.Fill };
        /// <summary>
        /// Remembered so that ApplyFilter can rebuild the same filter when the folder changes.
        /// false means no filter.
        /// </summary>
        private bool isKessanFilter;

        public UserControlGenkaImport1(FormGenkaImport owner_)
        {
            owner = owner_;
            // The next line casts the list's first child control to DataGridView and throws if it
            // is anything else. After that, every selection change refreshes the detail label.
            userControlDataList1 = new UserControlDataList { Dock = DockStyle.Fill };
            ((DataGridView)userControlDataList1.Controls[0]).SelectionChanged += (s, e) => ShowDetail();
            Button buttonReset = new Button { Text = "初期フォルダに戻す", Dock = DockStyle.Bottom };
            buttonReset.Click += (s, e) => RootDirectoryReset?.Invoke();
            splitContainer1.Panel1.Controls.Add(userControlDataList1);
            splitContainer1.Panel2.Controls.Add(labelDetail);
            // Because the Fill label is added before the Bottom button, the button docks first and
            // the label takes only the space above it.
            splitContainer1.Panel2.Controls.Add(buttonReset);
            Controls.Add(splitContainer1);
            // With no settings file, the list keeps its own column layout. The file is read only
            // here, once per control.
            if (File.Exists(COLUMNSETTING_FILENAME)) userControlDataList1.ColumnSetting = File.ReadAllText(COLUMNSETTING_FILENAME);
        }

        /// <summary>
        /// Runs once, through the static field initializer. GetDirectoryName takes the folder of
        /// ConfigManager.ConfigPath, and CreateDirectory makes it if it is missing (doing nothing
        /// if it exists), so the later WriteAllText in SaveColumnSetting has a folder to write
        /// into.
        /// </summary>
        private static string ColumnSettingFileName()
        {
            string folder = Path.GetDirectoryName(ConfigManager.ConfigPath);
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, "GenkaImportColumn.setting");
        }

        /// <summary>一覧に表示するフォルダ</summary>
        public string WorkDirectory
        {
            // Write-only. It loads the folder into the list and then reapplies the current filter
            // to it.
            set
            {
                userControlDataList1.SetDirectory(value);
                ApplyFilter();
            }
        }

        /// <summary>事業年度・申告区分が一致するデータのみ表示する</summary>
        public bool IsKessanFilter
        {
            set
            {
                isKessanFilter = value;
                ApplyFilter();
            }
        }

        /// <summary>
        /// Reloads only when the list shows a folder other than owner.FolderPath, so returning to
        /// this step leaves an unchanged list untouched. The detail label is refreshed either way.
        /// </summary>
        public void Init()
        {
            if (userControlDataList1.Directory != owner.FolderPath) WorkDirectory = owner.FolderPath;
            ShowDetail();
        }

        /// <summary>選択されたデータを連動ファイルにする（未選択なら false）</summary>
        public bool SetSelectFilePath()
        {
            // When nothing is selected, owner.FilePath is left unchanged and the method returns
            // false.
            MahoujinData data = userControlDataList1.SelectedData;
            if (data == null) return false;
            owner.FilePath = data.FilePath;
            return true;
        }

        /// <summary>連動ファイルの連動バージョン</summary>
        public string GetRendoVersion()
        {
            MahoujinData data = userControlDataList1.SelectedData;
            // An empty string stands for "no selection".
            return data == null ? "" : data.Data.FileVersion;
        }

        /// <summary>一覧の列幅を保存する</summary>
        public void SaveColumnSetting()
        {
            // Overwrites the file on each call; its folder was created when COLUMNSETTING_FILENAME
            // was initialised.
            File.WriteAllText(COLUMNSETTING_FILENAME, userControlDataList1.ColumnSetting);
        }

        public void SetSplitterDistance()
        {
            // Uses integer arithmetic. A container 402 pixels high gives the list 402*3/4 = 301
            // pixels. A height so small that three quarters falls below Panel1MinSize gives
            // Panel1MinSize instead.
            splitContainer1.SplitterDistance = Math.Max(splitContainer1.Height * 3 / 4, splitContainer1.Panel1MinSize);
        }

        /// <summary>
        /// Passing null removes the filter. Null is chosen when the filter is off or the owner has
        /// no DataManager. Otherwise a data item passes only if its declaration-kind code and all
        /// eight era, year, month and day parts of the period start and end equal the owner's
        /// values, compared through .I. For example, a file whose start month alone differs is
        /// hidden.
        /// </summary>
        private void ApplyFilter()
        {
            DataManager d = owner.DataManager;
            userControlDataList1.SetFilter(!isKessanFilter || d == null ? (Predicate<MahoujinData>)null : data =>
            {
                // The lambda reads d[key] each time the list evaluates it, not when the lambda is
                // built, so later edits to the owner's data change the result without a new call
                // to ApplyFilter.
                foreach (string key in new[] { "X_SHINKOKUKBNkubunCD", "X_JIGYONENDOFROMera", "X_JIGYONENDOFROMyy", "X_JIGYONENDOFROMmm", "X_JIGYONENDOFROMdd",
                    "X_JIGYONENDOTOera", "X_JIGYONENDOTOyy", "X_JIGYONENDOTOmm", "X_JIGYONENDOTOdd" })
                    if (data.Data[key].I != d[key].I) return false;
                return true;
            });
        }

        /// <summary>
        /// Called on every selection change and from Init, so the label follows SelectedData.
        /// </summary>
        private void ShowDetail()
        {
            MahoujinData data = userControlDataList1.SelectedData;
            labelDetail.Text = data == null ? "連動するデータを選択してください。"
                : "ファイル：" + data.FileName + Environment.NewLine + "法人名：" + data.Data["X_NOZEISHANM"].S + Environment.NewLine + "連動バージョン：" + data.Data.FileVersion;
        }
    }
}
