// Stand-in for the framework's main window FormMainBase: an MDI window with the command menus and toolbar, the forms
// menu built from the return's MainMenu table, and the framework's data commands (new, open, save, delete, status,
// tax-accountant change, options). The program derives from it and adds its own commands and screens.
//
// The program's toolbar handler runs every command: it calls ultraToolbarsManager1_ToolClick of this class first
// (the framework's part: new, save, close, row commands, opening a form from the menu...), then its own part. So this
// class wires no ToolClick handler itself; the program's constructor does.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.MahoujinCommon2;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;

namespace Hand.Fendevio.Lambda
{
    public partial class FormMainBase : FormBase
    {
        #region components (the program's designer sets them up further)
        protected DataManager _dataManager = new DataManager();
        protected MessageManager messageManagerLambda = LambdaMessages.Create();
        protected MessageManager messageManagerKobetu = new MessageManager();
        /// <summary>The licence data shown by the version window: none is held here.</summary>
        protected object licenseDataManager;
        protected ConfigManager configManager = ConfigManager.GetInstance();
        protected UltraToolbarsManager ultraToolbarsManager1 = new UltraToolbarsManager();
        protected UltraDockManager ultraDockManager1 = new UltraDockManager();
        protected UltraTabbedMdiManager ultraTabbedMdiManager1 = new UltraTabbedMdiManager();
        protected UltraToolTipManager ultraToolTipManager1 = new UltraToolTipManager();
        protected UltraGroupBox ultraGroupBox1 = new UltraGroupBox { Dock = DockStyle.Bottom, Height = 44, Text = "" };
        protected UltraButton ultraButtonMenuSet = new UltraButton { Dock = DockStyle.Fill, Text = "帳票メニューの設定" };
        protected UserControlRecentOpen UCDataListRecentOpen = new UserControlRecentOpen();
        protected AutoHideControl _FormMainBaseAutoHideControl = new AutoHideControl { Visible = false };
        protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaTop = new UnpinnedTabArea { Visible = false };
        protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaBottom = new UnpinnedTabArea { Visible = false };
        protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaLeft = new UnpinnedTabArea { Visible = false };
        protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaRight = new UnpinnedTabArea { Visible = false };
        /// <summary>The left pane: the forms menu.</summary>
        protected WindowDockingArea windowDockingArea2 = new WindowDockingArea { Dock = DockStyle.Left, Width = 220 };
        /// <summary>The bottom pane: the bulk-check error list, shown while it has errors.</summary>
        protected DockableWindow dockableWindow1 = new DockableWindow { Dock = DockStyle.Bottom, Visible = false };
        protected DockableWindow dockableWindow2 = new DockableWindow { Dock = DockStyle.Fill };
        protected Panel panel2 = new Panel { Dock = DockStyle.Fill };
        protected ImageList imageList1 = new ImageList();
        protected ImageList imageList2 = new ImageList();
        protected MainMenuDataSet mainMenuDataSet = new MainMenuDataSet();
        protected ContextMenuStrip contextMenuStrip1 = new ContextMenuStrip();
        protected TreeView TreeTyohyo = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        protected bool isFormClosing;
        /// <summary>Why the bulk-check schema could not be loaded (empty when it was).</summary>
        protected string schemaCheckLoadErrorMessage = "";
        #endregion

        private readonly MenuStrip _menu = new MenuStrip();
        private readonly ToolStrip _toolStrip = new ToolStrip();
        private readonly StatusStrip _status = new StatusStrip();
        private readonly ToolStripStatusLabel _statusFile = new ToolStripStatusLabel { Spring = true, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ToolStripStatusLabel _statusMode = new ToolStripStatusLabel { Text = "挿入" };
        private string _productTitle;

        /// <summary>The kubun of each group of the forms menu and its menu key.</summary>
        protected static readonly string[][] MenuGroups =
        {
            new[] { "KIHON", "基本情報" }, new[] { "HOJIN", "法人税" }, new[] { "HIREN", "非連動帳票" }, new[] { "TIHOU", "地方税" },
            new[] { "NOFU", "納付書" }, new[] { "ITIRAN", "一覧" }, new[] { "DENSHI", "電子申告" },
        };

        public FormMainBase()
        {
            IsMdiContainer = true;
            StartPosition = FormStartPosition.CenterScreen;
            ultraToolbarsManager1.DockWithinContainer = this;
            ultraTabbedMdiManager1.MdiParent = this;
            ultraToolTipManager1.ContainingControl = this;
            imageList1.ImageSize = new Size(16, 16);
            imageList2.ImageSize = new Size(32, 32);

            CreateTools();
            _status.Items.AddRange(new ToolStripItem[] { _statusFile, _statusMode });
            ultraGroupBox1.Controls.Add(ultraButtonMenuSet);
            dockableWindow2.Controls.Add(TreeTyohyo);
            dockableWindow2.Controls.Add(ultraGroupBox1);
            windowDockingArea2.Controls.Add(dockableWindow2);
            windowDockingArea2.Controls.Add(new Splitter { Dock = DockStyle.Right });
            dockableWindow1.Controls.Add(panel2);
            panel2.VisibleChanged += (s, e) => dockableWindow1.Visible = panel2.Visible && !panel2.IsDisposed;
            TreeTyohyo.NodeMouseClick += (s, e) => { if (e.Node.Tag is string key) RunTool(key); };
            TreeTyohyo.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && TreeTyohyo.SelectedNode?.Tag is string key) RunTool(key); };
            UCDataListRecentOpen.DataSelected += path => OpenDataFile(path);

            Controls.Add(dockableWindow1);
            Controls.Add(windowDockingArea2);
            Controls.Add(UCDataListRecentOpen);
            Controls.Add(_FormMainBaseAutoHideControl);
            Controls.Add(_FormMainBaseUnpinnedTabAreaTop);
            Controls.Add(_FormMainBaseUnpinnedTabAreaBottom);
            Controls.Add(_FormMainBaseUnpinnedTabAreaLeft);
            Controls.Add(_FormMainBaseUnpinnedTabAreaRight);
            Controls.Add(_toolStrip);
            Controls.Add(_menu);
            Controls.Add(_status);
            MainMenuStrip = _menu;
            _dataManager.MessageMan = messageManagerLambda;
            _dataManager.MessageManKobetu = messageManagerKobetu;
            _dataManager.ProgressDialog2 = new ProgressDialog2();
        }

        /// <summary>The toolbars manager (the same as ultraToolbarsManager1).</summary>
        protected UltraToolbarsManager Toolbars { get { return ultraToolbarsManager1; } }

        /// <summary>The return being worked on.</summary>
        public DataManager DataManager { get { return _dataManager; } }

        /// <summary>Runs the product's conversion of a return just opened (older files to this edition).</summary>
        protected DataManager.ConvertProc OpenConvertProc { get; set; }
        /// <summary>The program's full recalculation (再計算).</summary>
        protected Action<DataManager, EventArgs> AllCalculateProc { get; set; }

        /// <summary>The window title without the file name.</summary>
        public string ProductTitle
        {
            get { return _productTitle; }
            set { _productTitle = value; UpdateTitle(); }
        }

        #region toolbar and menus
        private void CreateTools()
        {
            // The menus: popup tools of other tools; null stands for a separator.
            AddPopup("ファイル", "新規作成", "開く", "上書き", null, "閉じる", null,
                "削除", "ステータス変更", "バックアップ", "リストア", "税理士基本情報一括変更", null,
                "データ繰越B", "修正申告データ作成", "予定申告データ作成B", null,
                "印刷プレビュー", "白紙印刷", "納付書B4印刷", "OCR印刷", "あて名印刷", null, "終了");
            AddPopup("編集", "切り取り", "コピー", "貼り付け", null, "行の挿入", "行の削除", "行のコピー", "行の貼付け", "行を上へ移動", "行を下へ移動");
            AddPopup("表示", "タブ表示", "ウィンドウリスト");
            foreach (string[] group in MenuGroups) AddPopup(group[1]);
            AddPopup("ツール", "再計算", "処理選択", "印字設定", "帳票メニューの設定", null, "減価償却データ連動", "テキストファイルの出力", null, "設定", null,
                "デバッグ画面", "RowDataMonitor", "ＤＢデータ作成");
            AddPopup("ヘルプ", "目次", "バージョン情報", "SystemInfo");
            Tools("テキストファイルの出力").SharedProps.Caption = "財務諸表の取込";
            Tools("タブ表示").SharedProps.Caption = "子ウィンドウのタブ表示";
            Tools("新規作成").SharedProps.Shortcut = Keys.Control | Keys.N;
            Tools("開く").SharedProps.Shortcut = Keys.Control | Keys.O;
            Tools("上書き").SharedProps.Shortcut = Keys.Control | Keys.S;
            ((StateButtonTool)Tools("タブ表示")).Checked = true;
            foreach (string key in new[] { "新規作成", "開く", "上書き", null, "印刷プレビュー", null, "行の挿入", "行の削除", null, "再計算", "処理選択", null, "目次" })
                _toolStrip.Items.Add(key == null ? new ToolStripSeparator() : Tools(key).CreateInstance(true));
            foreach (ToolBase popup in Toolbars.Tools.OfType<PopupMenuTool>())
                _menu.Items.Add(popup.CreateInstance(false));
            foreach (string[] group in MenuGroups)
                TreeTyohyo.Nodes.Add(group[1], group[1]);
            Toolbars.AddStrip(_menu);
            Toolbars.AddStrip(_toolStrip);
        }

        private void AddPopup(string key, params string[] tools)
        {
            var popup = new PopupMenuTool(key);
            foreach (string tool in tools)
                popup.MenuTools.Add(tool == null ? null : Tools(tool));
            Toolbars.Tools.Add(popup);
        }

        /// <summary>The tool of a key, made (a button, or the state button タブ表示) on first use.</summary>
        private ToolBase Tools(string key)
        {
            if (!Toolbars.Tools.Exists(key))
                Toolbars.Tools.Add(key == "タブ表示" ? (ToolBase)new StateButtonTool(key) : new ButtonTool(key));
            return Toolbars.Tools[key];
        }

        /// <summary>Runs a tool as a click on it does.</summary>
        private void RunTool(string key)
        {
            if (!Toolbars.Tools.Exists(key)) return;
            ToolBase tool = Toolbars.Tools[key];
            if (tool.SharedProps.Enabled && tool.SharedProps.Visible) tool.PerformClick();
        }

        /// <summary>Rebuilds the forms menu of the groups named true from the return's MainMenu table.</summary>
        public void LoadMenuEx(bool hojin, bool hiren, bool tihou, bool nofu, bool itiran)
        {
            var kubuns = new List<string> { "KIHON", "DENSHI" };
            if (hojin) kubuns.Add("HOJIN");
            if (hiren) kubuns.Add("HIREN");
            if (tihou) kubuns.Add("TIHOU");
            if (nofu) kubuns.Add("NOFU");
            if (itiran) kubuns.Add("ITIRAN");
            DataTable menu = _dataManager.T.Tables["MainMenu"];
            mainMenuDataSet.MainMenu.Clear();
            if (menu != null)
                foreach (DataRow row in menu.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    MainMenuDataSet.MainMenuRow copy = (MainMenuDataSet.MainMenuRow)mainMenuDataSet.MainMenu.NewRow();
                    foreach (DataColumn column in menu.Columns)
                        if (mainMenuDataSet.MainMenu.Columns.Contains(column.ColumnName) && row[column] != DBNull.Value)
                            copy[column.ColumnName] = row[column];
                    if (mainMenuDataSet.MainMenu.FindByIDKUBUN(copy.ID, copy.KUBUN) == null) mainMenuDataSet.MainMenu.Rows.Add(copy);
                }
            TreeTyohyo.BeginUpdate();
            Toolbars.BeginUpdate();
            try
            {
                foreach (string[] group in MenuGroups)
                    if (kubuns.Contains(group[0])) BuildGroup(group[0], group[1]);
            }
            finally
            {
                Toolbars.EndUpdate();
                TreeTyohyo.EndUpdate();
            }
            MenuEnableSet();
        }

        /// <summary>Re-sorts one group of the forms menu after its order changed.</summary>
        protected void RebuildingMenuSort(string kubun)
        {
            foreach (string[] group in MenuGroups)
                if (group[0] == kubun) BuildGroup(group[0], group[1]);
        }

        private void BuildGroup(string kubun, string groupKey)
        {
            var rows = mainMenuDataSet.MainMenu.Select("KUBUN = '" + kubun + "'", "SORT, ID").Cast<MainMenuDataSet.MainMenuRow>().ToList();
            var popup = (PopupMenuTool)Toolbars.Tools[groupKey];
            popup.MenuTools.Clear();
            TreeNode groupNode = TreeTyohyo.Nodes[groupKey];
            groupNode.Nodes.Clear();
            var nodes = new Dictionary<string, TreeNode>();
            foreach (MainMenuDataSet.MainMenuRow row in rows)
            {
                string key = row.ID + "_" + row.KUBUN;
                ToolBase tool = Tools(key);
                tool.SharedProps.Caption = row.MEI;
                tool.SharedProps.Visible = row.VISIBLE;
                if (!row.VISIBLE) continue;
                popup.MenuTools.Add(tool);
                var node = new TreeNode(row.MEI) { Name = key, Tag = key };
                string parent = row["PARENT_ID"].ToString() + "_" + row["PARENT_KUBUN"];
                (nodes.ContainsKey(parent) ? nodes[parent].Nodes : groupNode.Nodes).Add(node);
                nodes[key] = node;
            }
            // The menu's items are made anew from the tools.
            foreach (ToolStripMenuItem item in _menu.Items.OfType<ToolStripMenuItem>().Where(i => i.Name == groupKey))
            {
                foreach (ToolStripItem old in item.DropDownItems.Cast<ToolStripItem>().ToList()) old.Dispose();
                foreach (ToolBase tool in popup.MenuTools) item.DropDownItems.Add(tool.CreateInstance(false));
            }
            groupNode.Expand();
        }

        /// <summary>Enables or disables one command (a form group also greys its part of the forms tree).</summary>
        protected void MenuEnableSetSub(string key, bool enabled)
        {
            if (!Toolbars.Tools.Exists(key)) return;
            Toolbars.Tools[key].SharedProps.Enabled = enabled;
            TreeNode node = TreeTyohyo.Nodes[key];
            if (node != null) node.ForeColor = enabled ? SystemColors.WindowText : SystemColors.GrayText;
        }

        /// <summary>Sets which commands can run; the program adds its own and calls this last.</summary>
        public virtual void MenuEnableSet()
        {
            bool alive = _dataManager != null && IsDataAlive;
            bool child = ActiveMdiChild is FormMDIBase;
            MenuEnableSetSub("上書き", alive && !_dataManager.IsReadOnly);
            MenuEnableSetSub("閉じる", ActiveMdiChild != null);
            MenuEnableSetSub("再計算", alive && !_dataManager.IsReadOnly);
            foreach (string key in new[] { "行の挿入", "行の削除", "行のコピー", "行の貼付け", "行を上へ移動", "行を下へ移動" })
                MenuEnableSetSub(key, child && !_dataManager.IsReadOnly);
            MenuEnableSetSub("RowDataMonitor", child);
            foreach (string key in new[] { "デバッグ画面", "RowDataMonitor", "ＤＢデータ作成" })
                Toolbars.Tools[key].SharedProps.Visible = configManager.Setting.IsDebugMode;
            MenuEnableSetSub("ＤＢデータ作成", alive);
            MenuEnableSetSub("デバッグ画面", alive);
            UCDataListRecentOpen.Visible = !alive;
            UpdateTitle();
        }

        /// <summary>Marks the forms tree's node of the active screen.</summary>
        protected void TreeActive()
        {
            if (ActiveMdiChild == null) return;
            TreeNode[] found = TreeTyohyo.Nodes.Find(ActiveMdiChild.Name, true);
            if (found.Length > 0) TreeTyohyo.SelectedNode = found[0];
        }

        /// <summary>Whether a return is open (made new or read from a file).</summary>
        protected bool IsDataAlive
        {
            get { return _dataManager.IsDataAlive; }
            set { _dataManager.IsDataAlive = value; }
        }

        private void UpdateTitle()
        {
            string title = _productTitle ?? Text;
            if (_productTitle == null) return;
            if (IsDataAlive)
                title += " - " + (string.IsNullOrEmpty(_dataManager.FilePath) ? "（新規データ）" : Path.GetFileName(_dataManager.FilePath)) + (_dataManager.Modified ? " *" : "");
            Text = title;
            _statusFile.Text = IsDataAlive ? _dataManager.FilePath : "";
        }
        #endregion

        #region the framework's part of the commands
        /// <summary>The framework's part of every command; the program's handler calls it before its own part.</summary>
        protected void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            FormMDIBase mdi = ActiveMdiChild as FormMDIBase;
            switch (e.Tool.Key)
            {
                case "新規作成":
                    if (!ConfirmSave(false)) return;
                    CloseAllChildren();
                    _dataManager.NewData();
                    LoadMenuData();
                    DefaultValueSet();
                    _dataManager.Modified = false;
                    IsDataAlive = true;
                    LoadMenuEx(true, true, true, true, true);
                    break;
                case "上書き":
                    SaveData();
                    break;
                case "閉じる":
                    ActiveMdiChild?.Close();
                    break;
                case "終了":
                    Close();
                    break;
                case "再計算":
                    Recalculate();
                    break;
                case "行の挿入": if (mdi != null) RowEdit(mdi, DBEditType.Insert); break;
                case "行の削除": if (mdi != null) RowEdit(mdi, DBEditType.Delete); break;
                case "行のコピー": if (mdi != null) RowEdit(mdi, DBEditType.Copy); break;
                case "行の貼付け": if (mdi != null) RowEdit(mdi, DBEditType.Paste); break;
                case "行を上へ移動": if (mdi != null) RowEdit(mdi, DBEditType.Up); break;
                case "行を下へ移動": if (mdi != null) RowEdit(mdi, DBEditType.Down); break;
                case "切り取り": (ActiveControlDeep() as TextBoxBase)?.Cut(); break;
                case "コピー": (ActiveControlDeep() as TextBoxBase)?.Copy(); break;
                case "貼り付け": (ActiveControlDeep() as TextBoxBase)?.Paste(); break;
                case "タブ表示":
                    LayoutMdi(((StateButtonTool)e.Tool).Checked ? MdiLayout.Cascade : MdiLayout.TileVertical);
                    break;
                case "ウィンドウリスト":
                    ShowWindowList();
                    break;
                default:
                    // A form of the forms menu ("ID_KUBUN").
                    MainMenuDataSet.MainMenuRow row = FindMenuRow(e.Tool.Key);
                    if (row != null && IsDataAlive) MakeMdiChild(row.ID, row.KUBUN, row.MEI);
                    break;
            }
            MenuEnableSet();
        }

        private MainMenuDataSet.MainMenuRow FindMenuRow(string key)
        {
            int i = key.LastIndexOf('_');
            return i <= 0 ? null : mainMenuDataSet.MainMenu.FindByIDKUBUN(key.Substring(0, i), key.Substring(i + 1));
        }

        private Control ActiveControlDeep()
        {
            Control c = ActiveMdiChild?.ActiveControl ?? ActiveControl;
            while (c is ContainerControl cc && cc.ActiveControl != null) c = cc.ActiveControl;
            return c;
        }

        /// <summary>Reads the program's forms menu (the resource MenuData.xml) into the return.</summary>
        private void LoadMenuData()
        {
            Assembly program = GetType().Assembly;
            string name = program.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(".MenuData.xml"));
            if (name == null) return;
            var menu = new MainMenuDataSet();
            using (Stream stream = program.GetManifestResourceStream(name))
                menu.ReadXml(stream);
            if (_dataManager.T.Tables.Contains("MainMenu")) _dataManager.T.Tables.Remove("MainMenu");
            _dataManager.T.Tables.Add(menu.MainMenu.Copy());
        }

        /// <summary>再計算: the program's full recalculation, run with events off.</summary>
        private void Recalculate()
        {
            _dataManager.InvokeEvent = false;
            try
            {
                AllCalculateProc?.Invoke(_dataManager, new EventArgs());
            }
            finally
            {
                _dataManager.InvokeEvent = true;
            }
            RedrawMDIChildren();
        }

        private void ShowWindowList()
        {
            using (var list = new FormBase { Text = "ウィンドウリスト", ClientSize = new Size(320, 300) })
            {
                var box = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Text" };
                box.Items.AddRange(MdiChildren);
                box.DoubleClick += (s, e) => list.DialogResult = DialogResult.OK;
                list.Controls.Add(box);
                if (list.ShowDialog(this) == DialogResult.OK && box.SelectedItem is Form f) f.Activate();
            }
        }

        /// <summary>Asks to save a changed return; false when the user cancels.</summary>
        protected bool ConfirmSave(bool cancelable)
        {
            if (!IsDataAlive || !_dataManager.Modified || _dataManager.IsReadOnly) return true;
            string answer = messageManagerLambda.MessageShow(cancelable ? "M01" : "M02");
            if (answer == "LambdaYes") return SaveData();
            return answer == "LambdaNo";
        }

        /// <summary>Saves the return to its file, or to a file the user names when it has none yet.</summary>
        protected bool SaveData()
        {
            if (!IsDataAlive) return false;
            string path = _dataManager.FilePath;
            if (string.IsNullOrEmpty(path))
            {
                string folder = configManager.Setting.WorkDirectory;
                Directory.CreateDirectory(folder);
                using (var dialog = new SaveFileDialog { InitialDirectory = folder, Filter = "データ (*" + DataFileExtension + ")|*" + DataFileExtension, DefaultExt = DataFileExtension.TrimStart('.'),
                    FileName = _dataManager[LambdaMainProperty.NameField].S })
                {
                    if (dialog.ShowDialog(this) != DialogResult.OK) return false;
                    path = dialog.FileName;
                }
            }
            CommitActiveCell();
            _dataManager.Save(path);
            UCDataListRecentOpen.AddRecent(path);
            MenuEnableSet();
            return true;
        }

        /// <summary>The extension of saved returns.</summary>
        public const string DataFileExtension = ".xml";

        /// <summary>Stores the entry of the cell being edited.</summary>
        private void CommitActiveCell()
        {
            if (ActiveMdiChild is FormMDIBase mdi && mdi.Row?.Editor is IInputCompo input) input.LeaveCell();
        }

        /// <summary>Opens a saved return in place of the current one (asking to save that first).</summary>
        public bool OpenDataFile(string path)
        {
            if (!ConfirmSave(true) || !CloseMdiChild()) return false;
            try
            {
                _dataManager.Load(path);
                OpenConvertProc?.Invoke(_dataManager);
                _dataManager.Modified = false;
            }
            catch (Exception ex)
            {
                IsDataAlive = false;
                _dataManager.NewData();
                messageManagerLambda.MessageShow("M10", path, ex.Message);
                LoadMenuEx(true, true, true, true, true);
                return false;
            }
            IsDataAlive = true;
            UCDataListRecentOpen.AddRecent(path);
            LoadMenuEx(true, true, true, true, true);
            return true;
        }

        /// <summary>Sets the defaults of a new return; the program adds its own.</summary>
        protected virtual void DefaultValueSet()
        {
            _dataManager["X_STATUS"].SS = DataStatusType.INPUT.ToString();
            _dataManager["X_Nendo"].SS = _dataManager.Edition.ToString();
        }

        /// <summary>
        /// Gives the forms shown in newMenu and not in oldMenu their default values. The schema already gives every
        /// field and detail cell of a return its default (0 or blank), so no form needs more here.
        /// </summary>
        protected void DefaultValueSetProc(DataTable newMenu, DataTable oldMenu) { }
        #endregion

        #region the framework's data windows
        /// <summary>Shows the open window and opens the return chosen; true when one was opened.</summary>
        protected bool FormOpenShowProc(FormOpen frm, string title, string helpId, DialogPropertyEdit pse)
        {
            PrepareDataWindow(frm, helpId);
            frm.Text = title;
            return frm.ShowDialog(this) == DialogResult.OK && OpenDataFile(frm.FilePath);
        }

        /// <summary>Shows the delete or status window over the saved returns (the open one is left alone).</summary>
        protected void DeleteStatusFormShowProc(FormDataSelect frm, DialogPropertyEdit dlg)
        {
            PrepareDataWindow(frm, null);
            frm.ShowDialog(this);
        }

        /// <summary>Shows the tax-accountant bulk change; the open return, when chosen, is changed here.</summary>
        protected void ZeirishiIkkatuProc(FormSearch frmSearch, FormZeirishiIkkatu.InvokeDataListColumnSet columnSet)
        {
            using (var frm = new FormZeirishiIkkatu())
            {
                PrepareDataWindow(frm, null);
                frm.SearchForm = frmSearch;
                columnSet?.Invoke(frm.DataList);
                if (frm.ShowDialog(this) != DialogResult.OK || !IsDataAlive || !frm.ChangedFiles.Any(f => f == _dataManager.FilePath)) return;
                foreach (KeyValuePair<string, string> field in frm.Zeirishi) _dataManager[field.Key].SS = field.Value;
                _dataManager.Modified = true;
                RedrawMDIChildren();
            }
        }

        /// <summary>Shows the options and applies them (and the reset of the window settings when asked).</summary>
        protected void OptionFormShowProc(FormOptionSetting frm)
        {
            frm.SetSetting(configManager.Setting);
            frm.MessageMan = messageManagerLambda;
            if (frm.ShowDialog(this) != DialogResult.OK) return;
            frm.GetSetting(configManager.Setting);
            configManager.Save();
            if (frm.IsSettingReset) UltraSettingReset();
            SetTooltipEnabled();
            MenuEnableSet();
        }

        private void PrepareDataWindow(FormDataSelect frm, string helpId)
        {
            frm.MessageMan = messageManagerLambda;
            frm.HelpId = helpId;
            frm.OpenFile = IsDataAlive ? _dataManager.FilePath : null;
        }
        #endregion

        #region the program's hooks
        /// <summary>Opens the screen of a form (the program makes the screens).</summary>
        protected virtual void MakeMdiChild(string id, string kubun, string text) { }
        protected virtual bool GetProcessSelectToolEnable(string processType, string formName) { return false; }
        /// <summary>Resets the saved window and list settings; true when done.</summary>
        protected virtual bool UltraSettingReset() { return true; }
        /// <summary>Closes the screens the return no longer has.</summary>
        public virtual void JigyosyoFormAllClose() { }
        protected virtual void IniFileMove() { }
        protected virtual void OldListMove() { }
        /// <summary>A row command on a screen: insert, delete, copy, paste, up, down.</summary>
        protected virtual void RowEdit(FormMDIBase mdi, DBEditType type)
        {
            mdi.EditActiveRow(type);
        }
        protected virtual void ToolbarSettingSave() { }
        /// <summary>Shows or hides the tool tips as the options say.</summary>
        protected virtual void SetTooltipEnabled()
        {
            SetTooltipEnable(configManager.Setting.IsTooltipShow);
            ultraToolTipManager1.Enabled = configManager.Setting.IsTooltipShow;
        }
        /// <summary>Loads the bulk-check schema; false when there is none.</summary>
        protected virtual bool SchemaMapFileLoad() { return false; }
        protected virtual void ResetSchemaErrorGrid() { }
        #endregion

        #region screens
        public bool IsMdiChildExistence(string name) { return SearchChildForm(name) != null; }

        public FormMDIBase SearchChildForm(string name)
        {
            return MdiChildren.OfType<FormMDIBase>().FirstOrDefault(f => f.Name == name);
        }

        public void ActivateMdi(string name)
        {
            Form form = MdiChildren.FirstOrDefault(f => f.Name == name);
            if (form == null) return;
            if (form.WindowState == FormWindowState.Minimized) form.WindowState = FormWindowState.Normal;
            form.Activate();
        }

        public void ChildFormClose(string name)
        {
            MdiChildren.FirstOrDefault(f => f.Name == name)?.Close();
        }

        /// <summary>Closes a screen (when open) and opens another ("ID_KUBUN"), e.g. to reopen a screen in its other layout.</summary>
        public void ChildFormChange(string closeName, string openName)
        {
            ChildFormClose(closeName);
            MainMenuDataSet.MainMenuRow row = FindMenuRow(openName);
            if (row != null) MakeMdiChild(row.ID, row.KUBUN, row.MEI);
        }

        /// <summary>Closes every screen; false when one stays open.</summary>
        protected bool CloseMdiChild()
        {
            foreach (Form child in MdiChildren) child.Close();
            return MdiChildren.Length == 0;
        }

        private void CloseAllChildren()
        {
            foreach (Form child in MdiChildren) child.Dispose();
        }

        protected void RedrawMDIChildren()
        {
            foreach (FormMDIBase child in MdiChildren.OfType<FormMDIBase>())
            {
                child.DBReDraw();
                child.ReDraw();
            }
        }

        protected void ActiveChildRedraw()
        {
            if (ActiveMdiChild is FormMDIBase child)
            {
                child.DBReDraw();
                child.ReDraw();
            }
        }

        /// <summary>Whether the dates of the active screen are right; a screen that refuses keeps the focus.</summary>
        public bool DateValidating(bool showMessage)
        {
            if (!(ActiveMdiChild is FormMDIBase child) || _dataManager.IsReadOnly) return true;
            return child.FormValidating();
        }
        #endregion

        #region screen state
        protected void ChangeOverWeiteState(bool state) { _statusMode.Text = state ? "上書" : "挿入"; }
        protected void ChangeSelectComboBox(bool state) { }
        protected void ChangeRowEditState(RowEditState state)
        {
            if (state == null || _dataManager.IsReadOnly) return;
            MenuEnableSetSub("行の挿入", state.IsInsert);
            MenuEnableSetSub("行の削除", state.IsDelete);
            MenuEnableSetSub("行のコピー", state.IsCopy);
            MenuEnableSetSub("行の貼付け", state.IsPaste);
            MenuEnableSetSub("行を上へ移動", state.IsTop);
            MenuEnableSetSub("行を下へ移動", state.IsBottom);
        }
        protected void ChangeCellEditState(bool isEditing)
        {
            MenuEnableSetSub("切り取り", isEditing);
            MenuEnableSetSub("コピー", isEditing);
            MenuEnableSetSub("貼り付け", isEditing);
        }
        protected void ChangeSaveState(bool modified) { UpdateTitle(); }
        protected void ChangePageState(bool isFirst, bool isFinal) { }
        #endregion

        #region window events
        protected override void OnLoad(EventArgs e)
        {
            IniFileMove();
            OldListMove();
            try
            {
                if (!SchemaMapFileLoad()) schemaCheckLoadErrorMessage = "一括チェックのスキーマがありません";
            }
            catch (Exception ex)
            {
                schemaCheckLoadErrorMessage = ex.Message;
            }
            SetTooltipEnabled();
            LoadMenuEx(true, true, true, true, true);
            Bounds = Screen.FromControl(this).WorkingArea;
            base.OnLoad(e);
        }

        /// <summary>F1 outside the screens opens the help's contents (a screen shows its own page).</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1 && ActiveMdiChild == null)
            {
                ShowHelp.ShowPDFHelp(0);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!isFormClosing && !ConfirmSave(true))
            {
                e.Cancel = true;
                return;
            }
            isFormClosing = true;
            ToolbarSettingSave();
            base.OnFormClosing(e);
        }
        #endregion
    }
}
