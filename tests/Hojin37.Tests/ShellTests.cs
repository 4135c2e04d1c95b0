/*
 * Drives the program's main window through its real menus and dialogs under xUnit, and a responder
 * answers and records every message box. Each test instance gets its own temporary folder. The
 * constructor points the settings file and the work directory at that folder and installs the
 * responder, and Dispose disposes every window the test started and puts the saved globals back. A
 * command that opens a modal dialog does not return from Click until the dialog closes, so
 * WhenShown must be set up before that Click. SavedReturns and Read prepare return files on disk
 * and check them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Hojin37;
using Hand.Fendevio.Lambda;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Hojin37.Tests
{
    /// <summary>The start and the main window's commands, driven as a user does: toolbar keys, dialogs answered.</summary>
    public class ShellTests : IDisposable
    {
        /// <summary>
        /// A fresh folder for each test instance, so tests never see each other's files; the "N"
        /// format gives the Guid as 32 hex digits without hyphens.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "Hojin37Shell", Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so these hold the global settings as
        /// they were before this test changed them, for Dispose to restore.
        /// </summary>
        readonly string _configBack = ConfigManager.ConfigPath;
        readonly string _workBack = ConfigManager.GetInstance().Setting.WorkDirectory;
        readonly bool _debugBack = ConfigManager.GetInstance().Setting.IsDebugMode;
        readonly Action<string, int> _openerBack = ShowHelp.Opener;
        /// <summary>The messages shown ("ID text"), and the answers to give (else the first button).</summary>
        readonly List<string> _shown = new List<string>();
        /// <summary>
        /// Message IDs with a fixed answer; any other message gets its first button. M01 and M02
        /// are answered "LambdaNo", and tests add or overwrite entries before the click that raises
        /// the message.
        /// </summary>
        readonly Dictionary<string, string> _answers = new Dictionary<string, string> { { "M01", "LambdaNo" }, { "M02", "LambdaNo" } };
        /// <summary>
        /// Every main window started here, so Dispose can release them even when an assertion
        /// failed halfway.
        /// </summary>
        readonly List<Form> _windows = new List<Form>();

        public ShellTests()
        {
            Directory.CreateDirectory(_dir);
            ConfigManager.ConfigPath = Path.Combine(_dir, "Setting.xml");
            ConfigManager.GetInstance().Setting.WorkDirectory = _dir;
            // Each message is recorded as its ID, a space and its text, so tests can match on the
            // ID with StartsWith or on the text with Contains.
            MessageManager.Responder = (id, title, text, buttons) =>
            {
                _shown.Add(id + " " + text);
                // With no mapped answer it returns buttons[0], so the responder expects at least
                // one button.
                return _answers.TryGetValue(id, out string answer) ? answer : buttons[0];
            };
        }

        public void Dispose()
        {
            _windows.ForEach(w => w.Dispose());
            MessageManager.Responder = null;
            ShowHelp.Opener = _openerBack;
            ConfigManager.ConfigPath = _configBack;
            ConfigManager.GetInstance().Setting.WorkDirectory = _workBack;
            ConfigManager.GetInstance().Setting.IsDebugMode = _debugBack;
        }

        #region driving the window
        /// <summary>
        /// DoEvents after Show lets the window's queued start-up messages run before the test
        /// clicks anything.
        /// </summary>
        FormMain Start()
        {
            var main = new FormMain();
            _windows.Add(main);
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>Clicks a command of the menus (by its key), as a user does.</summary>
        static void Click(Form main, string key)
        {
            // Commands are found by Name, the key, across all submenus, not by their caption; the
            // two assertions give a readable failure instead of a NullReferenceException or a
            // click that has no effect.
            ToolStripItem item = Items(main.MainMenuStrip.Items).FirstOrDefault(i => i.Name == key);
            Assert.True(item != null, key + " is not in the menus");
            Assert.True(item.Enabled, key + " is disabled");
            // PerformClick returns only after any modal dialog the command opens has closed;
            // DoEvents then runs the messages left queued.
            item.PerformClick();
            Application.DoEvents();
        }

        /// <summary>The items of a menu and of its submenus.</summary>
        static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            // Depth-first, each item before its children; only ToolStripDropDownItem carries a
            // submenu, so other items are yielded without descending.
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripDropDownItem menu)
                    foreach (ToolStripItem sub in Items(menu.DropDownItems)) yield return sub;
            }
        }

        /// <summary>Runs act on the window T as soon as the next click shows it (inside its modal loop).</summary>
        static void WhenShown<T>(Action<T> act) where T : Form
        {
            // A Windows Forms timer ticks through the UI thread's message loop, so it also fires
            // inside the modal loop of the dialog the next click opens. Disposing it before act
            // stops further ticks, so act runs once even if it pumps messages itself; if no
            // visible T ever appears, the timer keeps ticking.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Visible skips a form of that type that exists but is not shown yet, or is
                // hidden.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        static void Press(Control window, string text)
        {
            // Matches the exact caption anywhere among the nested controls; First throws when no
            // button has that text.
            All(window).OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        /// <summary>
        /// Depth-first over all descendants, each control before the controls it contains.
        /// </summary>
        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        /// <summary>Selects a return in a data window's list.</summary>
        static void Select(FormDataSelect window, string path)
        {
            // Each grid row carries its MahoujinData in Tag and is matched by FilePath. Setting
            // CurrentCell moves the grid's current row to it.
            DataGridView grid = All(window.DataList).OfType<DataGridView>().First();
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => ((MahoujinData)r.Tag).FilePath == path);
            grid.CurrentCell = row.Cells[1];
        }

        /// <summary>Ticks a return in a data window's list.</summary>
        static void Tick(FormDataSelect window, string path)
        {
            DataGridView grid = All(window.DataList).OfType<DataGridView>().First();
            // Sets the CHECK cell's value directly instead of clicking it.
            grid.Rows.Cast<DataGridViewRow>().First(r => ((MahoujinData)r.Tag).FilePath == path).Cells["CHECK"].Value = true;
        }

        static FormMDIBase Screen(FormMain main, string name)
        {
            // Null when no MDI child of that Name is open.
            return main.MdiChildren.OfType<FormMDIBase>().FirstOrDefault(f => f.Name == name);
        }

        /// <summary>New returns made by the program, one for each corporation, saved in the work folder; returns their paths.</summary>
        string[] SavedReturns(params string[] corporations)
        {
            // One basic-information screen's DataManager is reused: each pass changes only the
            // corporation name and saves. For ("甲", "乙") this gives data0.xml holding 甲 and
            // data1.xml holding 乙. The window is disposed, so the caller starts its own.
            FormMain main = Start();
            Click(main, "新規作成");
            DataManager d = Screen(main, "K01000_KIHON").D;
            string[] paths = new string[corporations.Length];
            for (int i = 0; i < paths.Length; i++)
            {
                d[LambdaMainProperty.NameField].SS = corporations[i];
                // The assignment inside the call both stores the path for the result and names the
                // file to save.
                d.Save(paths[i] = Path.Combine(_dir, "data" + i + ".xml"));
            }
            main.Dispose();
            return paths;
        }

        /// <summary>
        /// A fresh DataManager shows what is on disk, independent of any open screen's in-memory
        /// data.
        /// </summary>
        static DataManager Read(string path)
        {
            var d = new DataManager();
            d.Load(path);
            return d;
        }
        #endregion

        [Fact]
        public void StartShowsOneMainWindowWithItsSplashToolbarAndFormsMenu()
        {
            // Runs the built program as a separate process under mono, because the splash and the
            // single-instance check only happen on a real start.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Hojin37.exe");
            var start = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, WorkingDirectory = _dir, RedirectStandardError = true, RedirectStandardOutput = true };
            // The single-instance lock lives in the temporary folder, and the settings in the configuration folder:
            // this test's own, so other runs do not count and the user's settings stay untouched.
            start.EnvironmentVariables["TMPDIR"] = _dir;
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = _dir;
            Process first = Process.Start(start);
            try
            {
                // The splash shows while the main window starts.
                bool splash = false;
                // Polls up to 100 times at 100 ms, about ten seconds. The Sleep sits in the
                // iterator part, so it runs after each check.
                for (int i = 0; i < 100 && !splash; i++, Thread.Sleep(100))
                    splash = Processes().Values.Any(c => c.Contains("Splash.exe"));
                Assert.True(splash, "no splash");
                // Gives the first start time to get going before the second start is launched.
                Thread.Sleep(3000);
                // The second start must end on its own within 30 seconds while the first keeps
                // running; if the first has ended, its standard error goes into the failure
                // message.
                Process second = Process.Start(start);
                Assert.True(second.WaitForExit(30000), "a second start runs on");
                Assert.False(first.HasExited, "the first start ended " + (first.HasExited ? first.StandardError.ReadToEnd() : ""));
            }
            finally
            {
                // Cleanup runs even when an assertion failed. GetProcessById throws
                // ArgumentException for a process that ended after it was listed, and that is
                // ignored.
                if (!first.HasExited) first.Kill();
                foreach (var splash in Processes().Where(p => p.Value.Contains("Splash.exe")))
                    try { Process.GetProcessById(splash.Key).Kill(); } catch (ArgumentException) { }
            }

            // The in-process window must have these menu keys, a toolbar apart from the menu strip
            // that holds 新規作成, and exactly one tree with these top-level nodes in this order.
            FormMain main = Start();
            foreach (string key in new[] { "ファイル", "新規作成", "開く", "上書き", "帳票メニューの設定", "設定", "目次", "基本情報", "法人税", "地方税" })
                Assert.Contains(Items(main.MainMenuStrip.Items), i => i.Name == key);
            Assert.Contains(All(main).OfType<ToolStrip>(), s => !(s is MenuStrip) && s.Items.ContainsKey("新規作成"));
            TreeView tree = All(main).OfType<TreeView>().Single();
            Assert.Equal(new[] { "基本情報", "法人税", "非連動帳票", "地方税", "納付書", "一覧", "電子申告" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // Quitting keeps the error list's column widths in the local application-data folder, made when missing.
            string dataHome = Path.Combine(_dir, "share");
            // Set in this process only around Close and removed again in finally (null deletes the
            // variable), so later tests use the default location.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);
            try { main.Close(); }
            finally { Environment.SetEnvironmentVariable("XDG_DATA_HOME", null); }
            Assert.True(File.Exists(Path.Combine(dataHome, "UCSchemaError.setting")));
        }

        /// <summary>The processes this test started, which have its temporary folder (id, command line).</summary>
        Dictionary<int, string> Processes()
        {
            // Reads Linux's /proc. Numeric directory names are process ids, and environ holds
            // NUL-separated entries. An exact TMPDIR=_dir entry marks processes started by this
            // test, because children inherit the environment set on the start info.
            var result = new Dictionary<int, string>();
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                // Skips entries of /proc that are not processes.
                if (!int.TryParse(Path.GetFileName(dir), out int id)) continue;
                try
                {
                    if (File.ReadAllText(Path.Combine(dir, "environ")).Split('\0').Contains("TMPDIR=" + _dir))
                        result[id] = File.ReadAllText(Path.Combine(dir, "cmdline")).Replace('\0', ' ');
                }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
            }
            // Processes that end while being read, or that belong to another user, throw on
            // reading and are skipped.
            return result;
        }

        [Fact]
        public void NewMakesAReturnWithDefaultsAndOpensTheBasicInformation()
        {
            // A new return starts in INPUT status, with rows in TENKI and H04000 marked visible in
            // the menu table; that screen then opens through its menu key.
            FormMain main = Start();
            Click(main, "新規作成");
            FormMDIBase kihon = Screen(main, "K01000_KIHON");
            Assert.NotNull(kihon);
            Assert.Equal("基本情報", kihon.Text);
            DataManager d = kihon.D;
            Assert.True(d.IsDataAlive);
            Assert.Equal("INPUT", d["X_STATUS"].S);
            Assert.NotEmpty(d.T.Tables["TENKI"].Rows);
            // true.Equals is false for DBNull and for false, so only a stored true passes.
            Assert.Contains(d.T.Tables["MainMenu"].Rows.Cast<DataRow>(), r => r["ID"].ToString() == "H04000" && true.Equals(r["VISIBLE"]));
            Click(main, "H04000_HOJIN");
            Assert.NotNull(Screen(main, "H04000_HOJIN"));
        }

        [Fact]
        public void OpenReadsASavedReturnAndSaveWritesItBack()
        {
            string path = SavedReturns("青葉商事")[0];
            FormMain main = Start();
            // Set up before the click, because Click blocks inside the FormOpen dialog until the
            // callback presses 開く.
            WhenShown<FormOpen>(w => { Select(w, path); Press(w, "開く"); });
            Click(main, "開く");
            FormMDIBase kihon = Screen(main, "K01000_KIHON");
            Assert.Equal("青葉商事", kihon.D[LambdaMainProperty.NameField].S);
            kihon.D[LambdaMainProperty.NameField].SS = "青葉物産";
            kihon.D.Modified = true;
            Click(main, "上書き");
            Assert.Equal("青葉物産", Read(path)[LambdaMainProperty.NameField].S);
            // Saving with 上書き writes to the file the return was opened from and clears the
            // Modified flag.
            Assert.False(kihon.D.Modified);
        }

        [Fact]
        public void DeleteAndStatusChangeActOnTheTickedReturns()
        {
            string[] files = SavedReturns("甲", "乙");
            string a = files[0], b = files[1];
            FormMain main = Start();
            // Only the ticked return changes: a gets ACCEPT and b is deleted, while a stays on
            // disk.
            WhenShown<FormStatusEdit>(w => { Tick(w, a); w.Status = DataStatusType.ACCEPT; Press(w, "変更"); });
            Click(main, "ステータス変更");
            Assert.Equal("ACCEPT", Read(a)["X_STATUS"].S);
            WhenShown<FormDelete>(w => { Tick(w, b); Press(w, "削除"); });
            Click(main, "削除");
            Assert.False(File.Exists(b));
            Assert.True(File.Exists(a));
            Assert.Contains(_shown, m => m.StartsWith("M20"));
        }

        [Fact]
        public void TaxAccountantBulkChangeWritesTheTickedReturnsAndNewOnes()
        {
            string[] files = SavedReturns("甲", "乙");
            string a = files[0], b = files[1];
            FormMain main = Start();
            // Read inside the callback, since the dialog has closed by the time Click returns.
            bool kubunShown = false;
            WhenShown<FormZeirishiIkkatu>(w =>
            {
                kubunShown = w.DataList.HojinKubun.IsUse;
                Tick(w, a);
                w.SetZeirishi("X_ZEIRISHINM", "山田太郎");
                w.SetZeirishi("X_ZEIRISHIJIMUSYONM", "山田会計事務所");
                Press(w, "変更");
            });
            Click(main, "税理士基本情報一括変更");
            Assert.True(kubunShown);
            Assert.Equal("山田太郎", Read(a)["X_ZEIRISHINM"].S);
            // A return made after the bulk change takes the new office name, and X_ZEIRISHIKBN is
            // "0".
            Click(main, "新規作成");
            DataManager d = Screen(main, "K01000_KIHON").D;
            Assert.Equal("山田会計事務所", d["X_ZEIRISHIJIMUSYONM"].S);
            Assert.Equal("0", d["X_ZEIRISHIKBN"].S);
        }

        [Fact]
        public void HidingAFormInTheMenuSettingsDeletesItsDataAndRecalculates()
        {
            FormMain main = Start();
            Click(main, "新規作成");
            DataManager d = Screen(main, "K01000_KIHON").D;
            Click(main, "H05020_HOJIN");
            // A value on the screen about to be hidden, so its deletion can be seen afterwards.
            d["H05020_T_1_1_1"].SS = "1000";
            // A cancel to the question keeps the window and the menu as they were; OK then asks again.
            _answers["HOJIN021"] = "HOJIN021Cancel";
            WhenShown<FormMenuEdit>(w =>
            {
                w.SetVisible("HOJIN", "H05020", false);
                Press(w, "OK");
                _answers["HOJIN021"] = "HOJIN021OK";
                Press(w, "OK");
            });
            Click(main, "帳票メニューの設定");
            // One HOJIN021 per OK press: the first was cancelled and the second accepted.
            Assert.Equal(2, _shown.Count(m => m.StartsWith("HOJIN021")));
            Assert.NotEqual("1000", d["H05020_T_1_1_1"].S);
            // Select's [0] requires the H05020 row to stay in the menu table; only its VISIBLE
            // must no longer be true.
            Assert.False(true.Equals(d.T.Tables["MainMenu"].Select("ID = 'H05020' AND KUBUN = 'HOJIN'")[0]["VISIBLE"]));
            Assert.Null(Screen(main, "H05020_HOJIN"));
            Assert.DoesNotContain(Items(main.MainMenuStrip.Items), i => i.Name == "H05020_HOJIN");
            Assert.True(d.Modified);
        }

        [Fact]
        public void OptionsAreSavedAndTurnTheDebugCommandsOn()
        {
            // Set before Start so the window builds its menus with the monitor command
            // unavailable.
            ConfigManager.GetInstance().Setting.IsDebugMode = false;
            FormMain main = Start();
            ToolStripItem monitor = Items(main.MainMenuStrip.Items).Single(i => i.Name == "RowDataMonitor");
            // Available reflects the item's own setting, unlike Visible, which is also false while
            // its menu is closed.
            Assert.False(monitor.Available);
            // An empty data folder is refused: the window stays open with a message.
            bool refused = false;
            WhenShown<FormOptionSetting>(w =>
            {
                w.IsDebugMode = true;
                // The dialog is expected to have exactly one TextBox; Single throws otherwise.
                All(w).OfType<TextBox>().Single().Text = "";
                Press(w, "OK");
                // Read right after OK: a refused OK leaves the dialog showing.
                refused = w.Visible;
                Press(w, "キャンセル");
            });
            Click(main, "設定");
            Assert.True(refused);
            Assert.Contains(_shown, m => m.StartsWith("M118"));
            // After キャンセル the work directory is unchanged and the debug command stays off.
            Assert.Equal(_dir, ConfigManager.GetInstance().Setting.WorkDirectory);
            Assert.False(monitor.Available);
            WhenShown<FormOptionSetting>(w => { w.IsDebugMode = true; Press(w, "OK"); });
            Click(main, "設定");
            Assert.True(monitor.Available);
            // The settings file now holds the debug flag as an XML element.
            Assert.Contains("<IsDebugMode>true</IsDebugMode>", File.ReadAllText(ConfigManager.ConfigPath));
        }

        [Fact]
        public void VersionInformationShowsTheProgramAndNoLicence()
        {
            FormMain main = Start();
            string text = null;
            // The callback closes the dialog itself, which lets Click return.
            WhenShown<FormVersionInfo>(w => { text = w.Information; w.Close(); });
            Click(main, "バージョン情報");
            Assert.Contains(Program.PRODUCTNAME, text);
            Assert.Contains("バージョン " + Program.VERSION, text);
            Assert.Contains("ライセンス: なし", text);
        }

        [Fact]
        public void SystemInfoReportsTheProgramAndTheProcessor()
        {
            FormMain main = Start();
            Click(main, "SystemInfo");
            // The report arrives as a message, so it is the last one recorded; each line pairs a
            // name with a value after a comma.
            string report = _shown.Last();
            Assert.Contains("Hojin37.exe,", report);
            Assert.Contains("Processor Name,", report);
            Assert.Contains("Resolution,", report);
        }

        [Fact]
        public void HelpOpensThePdfWhenItIsThereAndOtherwiseSaysSo()
        {
            FormMain main = Start();
            Click(main, "新規作成");
            FormMDIBase kihon = Screen(main, "K01000_KIHON");
            string pdf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Program.HELP_FILENAME);
            // Removes the help file from the build folder so the missing-file message comes up.
            File.Delete(pdf);
            Click(main, "目次");
            Assert.Single(_shown, m => m.Contains("ヘルプファイルが見つかりません"));
            // F1 on a screen that opens its own page says it once.
            F1(kihon);
            Assert.Equal(2, _shown.Count(m => m.Contains("ヘルプファイルが見つかりません")));
            File.WriteAllText(pdf, "%PDF-1.4");
            string path = Environment.GetEnvironmentVariable("PATH");
            try
            {
                // The file is handed to the system's opener, xdg-open ...
                string opened = Path.Combine(_dir, "opened");
                // A shell script named xdg-open writes its first argument to "opened"; chmod makes
                // it executable, and putting _dir first in PATH makes it the opener that gets
                // found.
                File.WriteAllText(Path.Combine(_dir, "xdg-open"), "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
                Process.Start("chmod", "+x " + Path.Combine(_dir, "xdg-open")).WaitForExit();
                Environment.SetEnvironmentVariable("PATH", _dir + ":" + path);
                Click(main, "目次");
                // The opener runs as its own process, so the file is polled for up to about ten
                // seconds.
                for (int i = 0; i < 100 && !File.Exists(opened); i++) Thread.Sleep(100);
                Assert.Equal(pdf, File.ReadAllText(opened).Trim());
                // ... and without one the user is told.
                Environment.SetEnvironmentVariable("PATH", Path.Combine(_dir, "none"));
                Click(main, "目次");
                Assert.Contains(_shown, m => m.Contains("ヘルプファイルを開けません"));
                var pages = new List<int>();
                // Replaces the opener to record the page asked for; Dispose restores it.
                ShowHelp.Opener = (file, page) => pages.Add(page);
                F1(kihon);
                Assert.Equal(new[] { 180 }, pages);
            }
            finally
            {
                // PATH and the help file are put back even when an assertion failed.
                Environment.SetEnvironmentVariable("PATH", path);
                File.Delete(pdf);
            }
        }

        /// <summary>Presses F1 on a screen (the key reaches the screen first, as its KeyPreview gives it).</summary>
        static void F1(Form screen)
        {
            // OnKeyDown is protected, so reflection calls it; this runs the screen's KeyDown
            // handlers without a real key message.
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(screen, new object[] { new KeyEventArgs(Keys.F1) });
        }

        [Fact]
        public void DebugDataAndTheRowMonitorShowTheReturnsRows()
        {
            // Debug mode on before Start, so the debug commands are available.
            ConfigManager.GetInstance().Setting.IsDebugMode = true;
            FormMain main = Start();
            Click(main, "新規作成");
            DataManager d = Screen(main, "K01000_KIHON").D;
            WhenShown<DebugDataCreateForm>(w => { w.Create("HTEKIY1", 3); w.Close(); });
            Click(main, "ＤＢデータ作成");
            Assert.Equal(3, d.T.Tables["HTEKIY1"].Rows.Count);
            string[][] items = null;
            WhenShown<RowDebugForm>(w => { items = w.Items; w.Close(); });
            Click(main, "RowDataMonitor");
            // The first row of the monitor's items is a header whose first cell is "FieldNo".
            Assert.Equal("FieldNo", items[0][0]);
        }
        /// <summary>再計算 runs the program's full recalculation: the offices' prefectures (C06000) before the summary by prefecture (C10000).</summary>
        [Fact]
        public void RecalculateGivesTheSummaryOfTheOfficesByPrefecture()
        {
            FormMain main = Start();
            Click(main, "新規作成");
            DataManager d = Screen(main, "K01000_KIHON").D;
            // Each office row holds a prefecture code in C3, a name in C1, a city in C5 and a
            // staff count in C7.
            DataTable offices = d.T.Tables["CJIGYO1"];
            foreach (var (prefecture, name, city, staff) in new[] { ("1", "札幌支店", "札幌市", 3), ("27", "大阪支店", "大阪市", 5), ("27", "堺営業所", "堺市", 2), ("48", "東京本社", "千代田区", 4) })
            {
                DataRow office = offices.NewRow();
                offices.Rows.Add(office);
                office["C3"] = prefecture;
                office["C1"] = name;
                office["C5"] = city;
                office["C7"] = staff;
            }
            Click(main, "再計算");
            // Total staff: 3 + 5 + 2 + 4 = 14.
            Assert.Equal(14m, d["C10000_T_2_1_1"].C);
            // Rows with a name, in display order: each group's offices followed by its subtotal
            // row.
            DataRow[] rows = d.T.Tables["C100001"].Select("C1 <> ''", "VIEWIDX");
            Assert.Equal(new[] { "札幌支店", "《北海道  計》", "大阪支店", "堺営業所", "《大阪  計》", "東京本社", "《東京都  計》" }, rows.Select(r => r["C1"]));
            // rows[4] is the subtotal after the two offices sharing code "27": 5 + 2 = 7.
            Assert.Equal(7m, rows[4]["C3"]);
            Assert.Equal("大阪支店", d.T.Tables["C200001"].Select("C1 = '大阪市'").Single()["C46"]);
            Assert.True(d.InvokeEvent);
        }

        [Fact]
        public void TheFormsMenuShowsTheVisibleFormsInTheirOrderAndOpensEachOnce()
        {
            FormMain main = Start();
            Click(main, "新規作成");
            DataManager d = Screen(main, "K01000_KIHON").D;
            // The visible HOJIN forms ordered by SORT, which the tree's 法人税 node must list by MEI
            // in the same order.
            string[] visible = d.T.Tables["MainMenu"].Select("KUBUN = 'HOJIN' AND VISIBLE = true", "SORT").Select(r => r["MEI"].ToString()).ToArray();
            TreeNode hojin = All(main).OfType<TreeView>().Single().Nodes["法人税"];
            Assert.Equal(visible, hojin.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.DoesNotContain(Items(main.MainMenuStrip.Items), i => i.Name == "H02000_HOJIN" && i.Available);
            Click(main, "H04000_HOJIN");
            Click(main, "K01000_KIHON");
            Click(main, "H04000_HOJIN");
            // Clicking a form's key again brings its open window to the front instead of opening a
            // second one.
            Assert.Single(main.MdiChildren, f => f.Name == "H04000_HOJIN");
            Assert.Equal("H04000_HOJIN", main.ActiveMdiChild.Name);
        }

        [Fact]
        public void AChangedReturnIsOfferedForSavingAndTheOpenOneIsLeftOutOfDeletion()
        {
            string path = SavedReturns("丙")[0];
            FormMain main = Start();
            WhenShown<FormOpen>(w => { Select(w, path); Press(w, "開く"); });
            Click(main, "開く");
            DataManager d = Screen(main, "K01000_KIHON").D;
            // Deleting the open return leaves the file in place and shows an M11 message; the
            // dialog stays open, so the callback closes it.
            WhenShown<FormDelete>(w => { Tick(w, path); Press(w, "削除"); w.Close(); });
            Click(main, "削除");
            Assert.True(File.Exists(path));
            Assert.Contains(_shown, m => m.StartsWith("M11"));
            d[LambdaMainProperty.NameField].SS = "丁";
            d.Modified = true;
            // New on a changed return asks M02, which is answered LambdaNo, so nothing is saved:
            // the file still holds 丙 and the screen's data is cleared.
            Click(main, "新規作成");
            Assert.Contains(_shown, m => m.StartsWith("M02"));
            Assert.Equal("", d[LambdaMainProperty.NameField].S);
            Assert.Equal("丙", Read(path)[LambdaMainProperty.NameField].S);
        }
    }
}
