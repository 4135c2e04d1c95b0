// Stand-in for the maker's UCSchemaError: the bulk-check error list (one tab per menu kubun); a double-clicked row opens its form.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Schema;

namespace Hand.Fendevio.SchemaCheck
{
    /// <summary>一括チェックのエラー一覧</summary>
    public class UCSchemaError : UserControl
    {
        public delegate void InvokeTyohyoOpen(string ID_, string kubun_, string text_, string fieldNo_, int viewidx_);
        public delegate string InvokeSetCellValue(string columnName_, string ID_, DataRow row_);
        public delegate void InvokeSchemaErrorDockClose();
        public delegate void InvokeBeforeRecheck();
        public delegate bool InvokeDateValidating(bool isMessage_);

        /// <summary>エラー行から帳票を開く</summary>
        public event InvokeTyohyoOpen TyohyoOpen;
        /// <summary>都道府県名・市町村名の列の値</summary>
        public event InvokeSetCellValue SetCellValue;
        public event InvokeSchemaErrorDockClose SchemaErrorDockClose;
        public event InvokeBeforeRecheck onBeforeRecheck;
        public event InvokeDateValidating DateValidating;

        private static readonly string[] columns = { "帳票名", "項目名", "エラー内容", "都道府県名", "市町村名" };
        private readonly TabControl tabControl = new TabControl { Dock = DockStyle.Fill };
        private SchemaTabPage[] tabPages = new SchemaTabPage[0];

        public UCSchemaError()
        {
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            Button recheck = new Button { Text = "再チェック", AutoSize = true };
            recheck.Click += (s, e) => Recheck();
            Button close = new Button { Text = "閉じる", AutoSize = true };
            close.Click += (s, e) => SchemaErrorDockClose?.Invoke();
            buttons.Controls.AddRange(new Control[] { recheck, close });
            Controls.Add(tabControl);
            Controls.Add(buttons);
        }

        public MessageManager MessageMan { get; set; }
        public SchemaIkkatsuCheck IkkatsuCheck { get; set; }
        public bool IsSozok { get; set; }

        /// <summary>設定ファイル（列幅）</summary>
        private static string SettingFileName
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "UCSchemaError.setting"); }
        }

        /// <summary>タブ（メニュー区分ごと）を作り直す</summary>
        public void SetTabPageSetting(SchemaTabPage[] tabPages_)
        {
            tabPages = tabPages_;
            tabControl.TabPages.Clear();
            foreach (SchemaTabPage page in tabPages_)
            {
                DataGridView grid = new DataGridView
                {
                    Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                };
                foreach (string column in columns) grid.Columns.Add(column, column);
                grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OpenError(e.RowIndex, grid); };
                TabPage tab = new TabPage(page.Text);
                tab.Controls.Add(grid);
                tabControl.TabPages.Add(tab);
            }
        }

        /// <summary>エラー一覧を表示する</summary>
        public void SetErrorList(SchemaErrorClass[] errorList_)
        {
            foreach (TabPage tab in tabControl.TabPages) Grid(tab).Rows.Clear();
            foreach (SchemaErrorClass error in errorList_)
            {
                int index = Array.FindIndex(tabPages, p => p.Kubun.Split(',').Contains(error.Kubun));
                if (index < 0) index = 0;
                if (index >= tabControl.TabPages.Count) continue;
                DataGridView grid = Grid(tabControl.TabPages[index]);
                string ken = SetCellValue != null && error.Row != null ? SetCellValue("都道府県名", error.ID, error.Row) : "";
                string city = SetCellValue != null && error.Row != null ? SetCellValue("市町村名", error.ID, error.Row) : "";
                int row = grid.Rows.Add(error.Title, error.ItemName, string.Join(" ", error.Messages), ken, city);
                grid.Rows[row].Tag = error;
            }
        }

        /// <summary>エラー行の帳票を開く</summary>
        public void OpenError(int rowIndex_, DataGridView grid_)
        {
            SchemaErrorClass error = (SchemaErrorClass)grid_.Rows[rowIndex_].Tag;
            TyohyoOpen?.Invoke(error.ID, error.Kubun, error.Title, error.FieldNo, error.ViewIndex);
        }

        private void Recheck()
        {
            if (DateValidating != null && !DateValidating(true)) return;
            onBeforeRecheck?.Invoke();
            IkkatsuCheck?.Execute(false);
        }

        public void SetTooltipEnable(bool enable_)
        {
            foreach (TabPage tab in tabControl.TabPages) Grid(tab).ShowCellToolTips = enable_;
        }

        /// <summary>列幅を読み込む</summary>
        public void GridSettingLoad()
        {
            if (!File.Exists(SettingFileName)) return;
            string[] widths = File.ReadAllLines(SettingFileName);
            foreach (TabPage tab in tabControl.TabPages)
                for (int i = 0; i < columns.Length && i < widths.Length; i++)
                    if (int.TryParse(widths[i], out int width)) Grid(tab).Columns[i].Width = width;
        }

        /// <summary>列幅を保存する</summary>
        public void GridSettingSave()
        {
            if (tabControl.TabPages.Count == 0) return;
            Directory.CreateDirectory(Path.GetDirectoryName(SettingFileName));
            File.WriteAllLines(SettingFileName, Grid(tabControl.TabPages[0]).Columns.Cast<DataGridViewColumn>().Select(c => c.Width.ToString()));
        }

        /// <summary>列幅の設定を初期化する</summary>
        public static void SettingReset()
        {
            if (File.Exists(SettingFileName)) File.Delete(SettingFileName);
        }

        private static DataGridView Grid(TabPage tab_)
        {
            return (DataGridView)tab_.Controls[0];
        }
    }
}
