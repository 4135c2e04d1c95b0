// Stand-in for the framework's backup/restore window: copies saved returns to a backup folder and back, and logs each copy.
using System;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Lambda
{
    public class FormBackupBase : Form
    {
        protected DataManager dataManager;
        private readonly bool isBackup;
        private readonly UserControlDataList sourceList = new UserControlDataList { Dock = DockStyle.Fill, CheckBoxes = true };
        private readonly UserControlDataList destinationList = new UserControlDataList { Dock = DockStyle.Fill };
        private readonly TextBox folderBox = new TextBox { Dock = DockStyle.Fill };
        private readonly Label status = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };

        public FormBackupBase() : this(null, null, true) { }

        /// <param name="isBackup_">true: バックアップ（データフォルダ→バックアップフォルダ）、false: リストア（その逆）</param>
        public FormBackupBase(DataManager dataManager_, MessageManager messageManager_, bool isBackup_)
        {
            dataManager = dataManager_;
            MessageMan = messageManager_;
            isBackup = isBackup_;
            StartPosition = FormStartPosition.CenterParent;
            folderBox.Text = Path.Combine(ConfigManager.GetInstance().Setting.WorkDirectory, "Backup");

            TableLayoutPanel folder = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 3, Height = 30 };
            folder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.AutoSize));
            folder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100));
            folder.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.AutoSize));
            Button browse = new Button { Text = "参照..." };
            browse.Click += (s, e) => BrowseFolder();
            folder.Controls.Add(new Label { Text = "バックアップフォルダ", AutoSize = true, Anchor = AnchorStyles.Left });
            folder.Controls.Add(folderBox);
            folder.Controls.Add(browse);
            folderBox.Leave += (s, e) => RefreshLists();

            SplitContainer lists = new SplitContainer { Dock = DockStyle.Fill };
            lists.Panel1.Controls.Add(sourceList);
            lists.Panel1.Controls.Add(new Label { Text = isBackup_ ? "バックアップするデータ" : "リストアするデータ", Dock = DockStyle.Top });
            lists.Panel2.Controls.Add(destinationList);
            lists.Panel2.Controls.Add(new Label { Text = isBackup_ ? "バックアップ先" : "リストア先", Dock = DockStyle.Top });

            TableLayoutPanel buttons = new TableLayoutPanel { Dock = DockStyle.Bottom, ColumnCount = 5, Height = 36 };
            buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100));
            Button search = new Button { Text = "検索" };
            search.Click += (s, e) => Search();
            Button log = new Button { Text = "操作ログ" };
            log.Click += (s, e) => ShowLog();
            Button execute = new Button { Text = "実行" };
            execute.Click += (s, e) => Execute();
            Button close = new Button { Text = "閉じる", DialogResult = DialogResult.Cancel };
            buttons.Controls.AddRange(new Control[] { status, search, log, execute, close });
            CancelButton = close;

            Controls.Add(lists);
            Controls.Add(folder);
            Controls.Add(buttons);
        }

        public MessageManager MessageMan { get; set; }
        public FormSearch SearchForm { get; set; }
        public FormBackupLog BackupLogForm { get; set; }

        /// <summary>The folder the backups are kept in.</summary>
        public string BackupFolder
        {
            get { return folderBox.Text; }
            set { folderBox.Text = value; RefreshLists(); }
        }

        /// <summary>The list of the data to copy.</summary>
        public UserControlDataList GetDataListControl() { return sourceList; }

        /// <summary>The list of the folder copied to.</summary>
        public UserControlDataList GetDataListControlStep3() { return destinationList; }

        private string SourceFolder { get { return isBackup ? ConfigManager.GetInstance().Setting.WorkDirectory : BackupFolder; } }
        private string DestinationFolder { get { return isBackup ? BackupFolder : ConfigManager.GetInstance().Setting.WorkDirectory; } }

        private static string LogFileName
        {
            get { return Path.Combine(Path.GetDirectoryName(ConfigManager.ConfigPath), "BackupLog.xml"); }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            RefreshLists();
        }

        private void RefreshLists()
        {
            sourceList.SetDirectory(SourceFolder);
            destinationList.SetDirectory(DestinationFolder);
        }

        /// <summary>Copies the ticked data to the other folder (overwriting), logs each copy; returns how many were copied.</summary>
        public int Execute()
        {
            string destination = DestinationFolder;
            Directory.CreateDirectory(destination);
            BackupDB log = ReadLog();
            int count = 0;
            foreach (string path in sourceList.CheckedFiles)
            {
                MahoujinData data = new MahoujinData(path);
                File.Copy(path, Path.Combine(destination, data.FileName), true);
                BackupDB.LOGLSTRow row = log.LOGLST.NewLOGLSTRow();
                row.DATE = DateTime.Now;
                row.KUBUN = isBackup ? "バックアップ" : "リストア";
                row.FILENAME = data.FileName;
                row.NAME = data.Data["X_NOZEISHANM"].S;
                row.FOLDER = destination;
                ExtLogSet(row, data);
                log.LOGLST.Rows.Add(row);
                count++;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(LogFileName));
            log.WriteXml(LogFileName);
            RefreshLists();
            status.Text = count + " 件のデータを" + (isBackup ? "バックアップ" : "リストア") + "しました。";
            return count;
        }

        /// <summary>The backup log kept so far.</summary>
        public static BackupDB ReadLog()
        {
            BackupDB log = new BackupDB();
            if (File.Exists(LogFileName)) log.ReadXml(LogFileName);
            return log;
        }

        /// <summary>Fills the product's own columns of a log row.</summary>
        protected virtual void ExtLogSet(BackupDB.LOGLSTRow row_, MahoujinData mahoujinData_)
        {
        }

        /// <summary>Sets the log grid's headers: the product's own columns (EXT) are hidden.</summary>
        protected virtual void LogHeaderSet(UltraGrid _grid)
        {
            string[] captions = { "DATE", "日時", "KUBUN", "操作", "FILENAME", "ファイル名", "NAME", "法人名", "FOLDER", "コピー先" };
            for (int i = 0; i < captions.Length; i += 2)
            {
                _grid.DisplayLayout.Bands[0].Columns[captions[i]].Header.Caption = captions[i + 1];
                _grid.DisplayLayout.Bands[0].Columns[captions[i]].Header.VisiblePosition = i / 2;
            }
            foreach (string ext in new[] { "EXT1", "EXT2", "EXT3" })
                _grid.DisplayLayout.Bands[0].Columns[ext].Hidden = true;
        }

        private void ShowLog()
        {
            if (BackupLogForm == null) return;
            BackupLogForm.LogGrid.DataSource = ReadLog().LOGLST;
            LogHeaderSet(BackupLogForm.LogGrid);
            BackupLogForm.ShowDialog(this);
        }

        private void Search()
        {
            if (SearchForm != null && SearchForm.ShowDialog(this) == DialogResult.OK)
                sourceList.SetFilter(d => d.FileName.Contains(SearchForm.SearchText) || d.Data["X_NOZEISHANM"].S.Contains(SearchForm.SearchText));
        }

        private void BrowseFolder()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = BackupFolder })
                if (dialog.ShowDialog(this) == DialogResult.OK) BackupFolder = dialog.SelectedPath;
        }
    }
}
