// Stand-in for the framework's data-selection window: the saved returns of a folder in a list, and the buttons to act on the chosen ones.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    public class FormDataSelect : FormBase
    {
        private readonly TextBox _folder = new TextBox { Dock = DockStyle.Fill };
        protected readonly Button ExecuteButton = new Button { Text = "OK", AutoSize = true };
        /// <summary>The row of the window's own settings, above the buttons.</summary>
        protected readonly FlowLayoutPanel OptionPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };

        public FormDataSelect()
        {
            ClientSize = new Size(720, 440);
            MinimizeBox = false;
            ShowInTaskbar = false;
            var top = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 4, AutoSize = true };
            top.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            top.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            var browse = new Button { Text = "参照...", AutoSize = true };
            var search = new Button { Text = "検索...", AutoSize = true };
            top.Controls.Add(new Label { Text = "データフォルダ", AutoSize = true, Anchor = AnchorStyles.Left });
            top.Controls.Add(_folder);
            top.Controls.Add(browse);
            top.Controls.Add(search);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, AutoSize = true };
            var help = new Button { Text = "ヘルプ", AutoSize = true };
            buttons.Controls.AddRange(new Control[] { cancel, ExecuteButton, help });
            DataList.Dock = DockStyle.Fill;
            Controls.Add(DataList);
            Controls.Add(top);
            Controls.Add(OptionPanel);
            Controls.Add(buttons);
            CancelButton = cancel;
            AcceptButton = ExecuteButton;
            Folder = ConfigManager.GetInstance().Setting.WorkDirectory;
            _folder.Leave += (s, e) => RefreshList();
            browse.Click += (s, e) => Browse();
            search.Click += (s, e) => Search();
            help.Click += (s, e) => ShowHelp.ShowPDFHelp(0);
            ExecuteButton.Click += (s, e) => { if (Execute()) DialogResult = DialogResult.OK; };
            DataList.DoubleClickDataSelected += s => { if (!DataList.CheckBoxes && Execute()) DialogResult = DialogResult.OK; };
        }

        public UserControlDataList DataList { get; } = new UserControlDataList();
        public MessageManager MessageMan { get; set; }
        public FormSearch SearchForm { get; set; }
        /// <summary>The help chapter of the window ("02"...).</summary>
        public string HelpId { get; set; }
        /// <summary>The return open in the main window, which this window leaves alone.</summary>
        public string OpenFile { get; set; }

        public string Folder
        {
            get { return _folder.Text; }
            set { _folder.Text = value; }
        }

        /// <summary>The chosen returns, without the open one.</summary>
        public List<string> ChosenFiles
        {
            get { return DataList.CheckedFiles.Where(f => !IsOpenFile(f)).ToList(); }
        }

        protected bool IsOpenFile(string path)
        {
            return !string.IsNullOrEmpty(OpenFile) && string.Equals(Path.GetFullPath(path), Path.GetFullPath(OpenFile), StringComparison.OrdinalIgnoreCase);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            RefreshList();
        }

        protected void RefreshList() { DataList.SetDirectory(Folder); }

        /// <summary>Acts on the chosen returns; true closes the window.</summary>
        protected virtual bool Execute() { return true; }

        /// <summary>Tells the user nothing usable is chosen; returns whether something is.</summary>
        protected bool CheckChosen(List<string> files)
        {
            if (files.Count > 0) return true;
            MessageMan?.MessageShow(DataList.CheckedFiles.Count > 0 ? "M11" : "M24");
            return false;
        }

        private void Browse()
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = Folder })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Folder = dialog.SelectedPath;
                    RefreshList();
                }
        }

        private void Search()
        {
            FormSearch form = SearchForm ?? new FormSearch();
            try
            {
                if (form.ShowDialog(this) != DialogResult.OK) return;
                string text = form.SearchText;
                DataList.SetFilter(string.IsNullOrEmpty(text) ? null : (Predicate<MahoujinData>)(d => d.FileName.Contains(text) || d.Data[LambdaMainProperty.NameField].S.Contains(text)));
            }
            finally
            {
                if (form != SearchForm) form.Dispose();
            }
        }
    }
}
