/*
 * Drives the tax-return program's tools through its real main window. Each test starts FormMain
 * with a new return and clicks a menu command. Because the tools open modal windows, WhenShown
 * must be armed before Command: its timer acts on the window inside the modal loop while Command
 * is still blocked. Every message box is answered through MessageManager.Responder, and its ID is
 * appended to shown so the tests can assert which messages appeared. The constructor moves the
 * config path and work directory into fresh temp folders, and Dispose puts the shared settings
 * back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Hojin37;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Hojin37.Tests
{
    /// <summary>
    /// The tools, each started from its command of the main window as a user does (backup and restore, the debug view,
    /// the depreciation import, the financial-statement import, the e-filing check), then the rules they rest on.
    /// </summary>
    public class ToolsTests : IDisposable
    {
        /// <summary>
        /// Values of the shared ConfigManager singleton, saved here so Dispose can restore them;
        /// without this, changes made by one test would carry into later tests.
        /// </summary>
        private readonly string configBack = ConfigManager.ConfigPath;
        private readonly LambdaSetting setting = ConfigManager.GetInstance().Setting;
        private readonly string workBack, genkaBack;
        private readonly bool debugBack;
        /// <summary>
        /// Every window a test opens goes here so that Dispose can dispose it.
        /// </summary>
        private readonly List<Form> windows = new List<Form>();
        /// <summary>The messages shown, by ID; each is answered with its first button, but a 基本情報 without a fiscal year is let close.</summary>
        private string shown = "";

        public ToolsTests()
        {
            workBack = setting.WorkDirectory;
            genkaBack = setting.HojinSetting.GenkaDataDirectory;
            debugBack = setting.IsDebugMode;
            // Config is redirected to a new temp folder, so anything the program writes to
            // ConfigPath lands there.
            ConfigManager.ConfigPath = Path.Combine(NewFolder(), "Setting.xml");
            setting.WorkDirectory = NewFolder();
            // HOJIN001 is answered with HOJIN001No; every other message gets its first button.
            // Each ID is followed by a space, which is why expected values such as "HOJIN050
            // HOJIN065 " end with one.
            Hand.Fendevio.FendevioCommon2.MessageManager.Responder = (id, title, text, buttons) => { shown += id + " "; return id == "HOJIN001" ? "HOJIN001No" : buttons[0]; };
        }

        public void Dispose()
        {
            windows.ForEach(w => w.Dispose());
            Hand.Fendevio.FendevioCommon2.MessageManager.Responder = null;
            ConfigManager.ConfigPath = configBack;
            setting.WorkDirectory = workBack;
            setting.HojinSetting.GenkaDataDirectory = genkaBack;
            // Reset to false, not to a saved value; the depreciation test sets it to true.
            setting.HojinSetting.H16Setting["H16010"].IsNotPrintJyokyaku = false;
            setting.IsDebugMode = debugBack;
        }

        private static T Find<T>(Control parent_, string name_) where T : Control
        {
            // Controls.Find searches the whole subtree; [0] throws IndexOutOfRangeException when
            // no control has that name.
            return (T)parent_.Controls.Find(name_, true)[0];
        }

        private static IEnumerable<Control> All(Control parent_)
        {
            // Depth-first, with each parent yielded before its children.
            foreach (Control child in parent_.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child)) yield return grandChild;
            }
        }

        private static string NewFolder()
        {
            // A GUID in "N" format is 32 hex digits without dashes, so every call gives a new,
            // empty folder. The folders are never deleted.
            string folder = Path.Combine(Path.GetTempPath(), "Hojin37Tools", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>The main window with a new return.</summary>
        private FormMain Start()
        {
            FormMain main = new FormMain();
            windows.Add(main);
            // DoEvents lets the shown window finish loading before the first command is clicked.
            main.Show();
            Application.DoEvents();
            Command(main, "新規作成");
            return main;
        }

        private static DataManager Data(FormMain main_)
        {
            // The return's data lives on the K01000_KIHON MDI child; First throws if that window
            // is not open.
            return main_.MdiChildren.OfType<FormMDIBase>().First(f => f.Name == "K01000_KIHON").D;
        }

        /// <summary>Clicks a command of the main window's menus.</summary>
        private static void Command(FormMain main_, string key_)
        {
            // Items are matched by Name across all submenus. The assert makes a disabled command
            // fail with its key, instead of a PerformClick that has no effect.
            ToolStripItem item = Items(main_.MainMenuStrip.Items).First(i => i.Name == key_);
            Assert.True(item.Enabled, key_ + " is disabled");
            item.PerformClick();
            Application.DoEvents();
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items_)
        {
            foreach (ToolStripItem item in items_)
            {
                yield return item;
                // Only drop-down items carry submenus, so the recursion goes down through those.
                if (item is ToolStripDropDownItem menu)
                    foreach (ToolStripItem sub in Items(menu.DropDownItems)) yield return sub;
            }
        }

        /// <summary>Runs act_ on the window T once the next command shows it (inside its modal loop).</summary>
        private static void WhenShown<T>(Action<T> act_) where T : Form
        {
            // A Windows Forms timer ticks through whichever message loop is running, including a
            // modal dialog's loop. It polls every 50 ms until a visible T exists; if none ever
            // shows, it keeps ticking.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // Disposed before act_ runs, so act_ runs once even if it blocks or arms another
                // WhenShown for a nested window.
                timer.Dispose();
                act_(form);
            };
            timer.Start();
        }

        private static void Click(Control form_, string button_)
        {
            Find<Button>(form_, button_).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Ticks the rows of the given files in a data list, as the user does.</summary>
        private static void Tick(UserControlDataList list_, params string[] fileNames_)
        {
            // The list's first child control is expected to be its grid. The ファイル名 cell is
            // compared with the given names, and matching rows get their CHECK cell set.
            foreach (DataGridViewRow row in ((DataGridView)list_.Controls[0]).Rows)
                if (fileNames_.Contains(row.Cells["ファイル名"].Value)) row.Cells["CHECK"].Value = true;
        }

        [Fact]
        public void BackupThenRestoreBringsASavedReturnBack()
        {
            DataManager d = new DataManager();
            d["X_NOZEISHANM"].S = "株式会社テスト";
            d["X_HOJINKUBUN"].S = "1";
            string saved = Path.Combine(setting.WorkDirectory, "test.h37");
            // Saved into the redirected work directory, so the backup window lists it as test.h37.
            d.Save(saved);
            string backupFolder = NewFolder();
            FormMain main = Start();
            string[] logHeaders = null;

            // Both commands get the same handling: point the window at backupFolder, tick
            // test.h37, execute, read the log window's headers, then close.
            foreach (string command in new[] { "バックアップ", "リストア" })
            {
                WhenShown<FormBackup>(f =>
                {
                    f.BackupFolder = backupFolder;
                    Tick(f.GetDataListControl(), "test.h37");
                    f.Execute();
                    // Armed before the 操作ログ click below, because that click shows the log window
                    // modally.
                    WhenShown<FormBackupLog>(l =>
                    {
                        // Only the visible columns are kept, ordered by DisplayIndex, so this is
                        // the header order the user sees.
                        logHeaders = l.LogGrid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray();
                        l.Close();
                    });
                    All(f).OfType<Button>().First(b => b.Text == "操作ログ").PerformClick();
                    f.Close();
                });
                Command(main, command);
                // The saved return is removed after the backup, so only the restore can bring it
                // back for the Load below.
                if (command == "バックアップ") File.Delete(saved);
            }

            DataManager restored = new DataManager();
            restored.Load(saved);
            Assert.Equal("株式会社テスト", restored["X_NOZEISHANM"].S);
            // The log must hold exactly one backup row then one restore row, and each carries 公益
            // in EXT1.
            BackupDB.LOGLSTRow[] log = FormBackupBase.ReadLog().LOGLST.Rows.Cast<BackupDB.LOGLSTRow>().ToArray();
            Assert.Equal(new[] { "バックアップ", "リストア" }, log.Select(r => r.KUBUN));
            Assert.All(log, r => Assert.Equal("公益", r.EXT1));
            Assert.Equal(new[] { "日時", "操作", "法人区分", "ファイル名", "法人名", "コピー先" }, logHeaders);
        }

        [Fact]
        public void DebugViewShowsTheReturnsComputedValues()
        {
            setting.IsDebugMode = true;
            FormMain main = Start();
            DataManager d = Data(main);
            // 別表七（一）付表五: the calculator takes a flagged row's loss from 別表七（一） into section 4.
            d["H07010_T_1_2_3"].C = 1234567;
            d["H07015_T_3_8_2"].I = 1;

            Command(main, "デバッグ画面");

            // No WhenShown is used: after the command the debug window is already open and the
            // test is not blocked, so it is found directly and kept for disposal.
            FormDebug debug = Application.OpenForms.OfType<FormDebug>().Single();
            windows.Add(debug);
            // 1,234,567 from H07010_T_1_2_3 should appear, formatted with thousands separators, in
            // section 4 of the debug view.
            Assert.Equal("1,234,567", Find<Label>(debug, "label_H07015_T_4_2_1").Text);
        }

        /// <summary>A depreciation data file: the ledger rows of 別表十六（一） and one disposed asset.</summary>
        private static string WriteDepreciationData(string folder_, string version_ = "1.0")
        {
            // Version defaults to 1.0; the test first writes 2.0 to get the refusal.
            DataManager genka = new DataManager { Version = version_ };
            genka["X_NOZEISHANM"].S = "株式会社テスト";
            genka["H16010_T_1_1_3"].S = "器具及び備品";
            // Starts from a copy of the ASSET table's schema. C2 and C5 are added after the cloned
            // columns, so each row lists the cloned values first, then the name and the amount.
            System.Data.DataTable asset = new Hand.Fendevio.GenkaData37.DB().Tables["ASSET"].Clone();
            asset.Columns.Add("C2", typeof(string));
            asset.Columns.Add("C5", typeof(decimal));
            asset.Rows.Add(2, "Type01", 0, "応接セット", 300000m);
            asset.Rows.Add(1, "Type01", 0, "パソコン", 250000m);
            asset.Rows.Add(3, "Type01", 1, "複写機", 800000m);
            asset.Rows.Add(4, "Type02", 0, "車両", 2000000m);
            genka.T.Tables.Add(asset);
            // The path is the same on every call, so a second call overwrites the first file.
            string path = Path.Combine(folder_, "genka.h37");
            genka.Save(path);
            return path;
        }

        [Fact]
        public void DepreciationImportFillsScheduleSixteenFromTheDataFileButRefusesANewerOne()
        {
            string folder = NewFolder();
            WriteDepreciationData(folder, "2.0");
            setting.HojinSetting.GenkaDataDirectory = folder;
            setting.HojinSetting.H16Setting["H16010"].IsNotPrintJyokyaku = true;
            FormMain main = Start();
            DataManager d = Data(main);
            // Makes 別表十六（一） visible in the HOJIN menu table of this return.
            d.T.Tables["MainMenu"].Select("ID = 'H16010' AND KUBUN = 'HOJIN'")[0]["VISIBLE"] = true;
            Action<FormGenkaImport> pickFile = form =>
            {
                DataGridView list = (DataGridView)All(form).OfType<UserControlDataList>().First().Controls[0];
                // Selects the first file in the list, then moves on.
                list.CurrentCell = list.Rows[0].Cells[1];
                Click(form, "buttonNext");
            };
            bool refusedClosed = false;
            WhenShown<FormGenkaImport>(form =>
            {
                // Cleared so only this dialog's messages are compared below.
                shown = "";
                Click(form, "buttonNext");   // nothing selected yet
                pickFile(form);
                // The newer file must close the dialog; the expected messages are HOJIN050 for
                // Next with nothing selected, then HOJIN065 for the 2.0 file.
                refusedClosed = !form.Visible;
            });
            Command(main, "減価償却データ連動");
            Assert.Equal("HOJIN050 HOJIN065 ", shown);
            Assert.True(refusedClosed);

            // Rewritten at version 1.0, which the import accepts.
            WriteDepreciationData(folder);
            WhenShown<FormGenkaImport>(form =>
            {
                pickFile(form);
                // The schedule is chosen by the checkbox whose Tag is H16010.
                All(form).OfType<CheckBox>().First(c => "H16010".Equals(c.Tag)).Checked = true;
                Click(form, "buttonNext");
                Click(form, "buttonNext");
                // shown is the failure message, so the messages raised appear in the test output.
                Assert.False(form.IsImportError, shown);
                form.Close();
            });

            Command(main, "減価償却データ連動");

            System.Data.DataRow[] rows = d.T.Tables["H160101"].Select("C2 <> ''", "VIEWIDX");
            // Only パソコン (first value 1) and 応接セット (first value 2) are expected, in that order.
            // 複写機, whose third value is 1, and the Type02 車両 are left out.
            Assert.Equal(new[] { "パソコン", "応接セット" }, rows.Select(r => r["C2"]));
            Assert.Equal(250000m, rows[0]["C5"]);
            Assert.Equal("器具及び備品", d["H16010_T_1_1_3"].S);
            // The two asset rows plus eight blank rows give ten.
            Assert.Equal(10, d.T.Tables["H160101"].Rows.Count);   // padded with blank rows up to ten
        }

        /// <summary>Runs the statement import of lines_ up to its result page; returns the result grid.</summary>
        private static Infragistics.Win.UltraWinGrid.UltraGrid ImportStatement(FormXBRLImport form_, params string[] lines_)
        {
            string file = Path.Combine(NewFolder(), "kessan.csv");
            // Written in Shift_JIS, the encoding the import is expected to read.
            File.WriteAllLines(file, lines_, System.Text.Encoding.GetEncoding("Shift_JIS"));
            form_.Show();
            // The path is set directly instead of through a file dialog; the two Nexts reach the
            // result page.
            form_.FilePath = file;
            Click(form_, "buttonNext");
            Click(form_, "buttonNext");
            return All(form_).OfType<Infragistics.Win.UltraWinGrid.UltraGrid>().First();
        }

        [Fact]
        public void StatementImportFillsTheFinancialStatementsTakesInWhatTheUserMapsAndOpensThem()
        {
            FormMain main = Start();
            DataManager d = Data(main);
            // Pre-mapped accounts: 普通預金 goes to 現金及び預金 and 仮払金 is excluded from import, so neither
            // should appear among the errors.
            d.T.Tables["XBRLMATCHING"].Rows.Add("貸借対照表", "普通預金", "現金及び預金", "CashAndDeposits");
            d.T.Tables["XBRLMATCHING"].Rows.Add("貸借対照表", "仮払金", "インポート対象外", "");
            string[] listed = null;
            int left = -1;
            WhenShown<FormXBRLImport>(form =>
            {
                Infragistics.Win.UltraWinGrid.UltraGrid errors = ImportStatement(form,
                    "帳票,科目,金額",
                    "貸借対照表,普通預金,\"1,200,000\"",
                    "貸借対照表,仮払金,5",
                    "貸借対照表,売掛金,100",
                    "貸借対照表,売掛金,200",
                    "貸借対照表,商品,12.5",
                    "貸借対照表,流動資産合計,300",
                    "損益計算書,売上高,5000000",
                    "損益計算書,売上原価,3000000",
                    "損益計算書,雑収入,10000",
                    "損益計算書,雑損失,500");
                // Each row is read as account name plus remark, so it can be compared with the
                // expected error list.
                listed = errors.Rows.Select(r => r.Cells["KAMOKU"].Text + " " + r.Cells["BIKO"].Text).ToArray();
                WhenShown<FormXBRLSearch>(search =>
                {
                    ListBox labels = All(search).OfType<ListBox>().Single();
                    // The user maps 雑収入 to 受取利息 in the account search.
                    labels.SelectedIndex = labels.FindStringExact("受取利息");
                    All(search).OfType<Button>().First(b => b.Text == "決定").PerformClick();
                });
                // Enter on the row opens the account search, as its 設定 button does.
                errors.Rows.First(r => r.Cells["KAMOKU"].Text == "雑収入").Activate();
                // OnKeyDown is protected, so reflection is used to send the grid a real Enter key.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(errors, new object[] { new KeyEventArgs(Keys.Return) });
                All(form).OfType<Button>().First(b => b.Text == "再取込(&R)").PerformClick();
                // Six errors before the re-import; 雑収入 is now mapped, so five are left.
                left = errors.Rows.Count;
                Click(form, "buttonEnd");
            });

            // The statement import window is expected to open from this command.
            Command(main, "テキストファイルの出力");

            Assert.Equal(new[] {
                    "売掛金 インポートファイル内に同じ科目名が複数あります",
                    "売掛金 インポートファイル内に同じ科目名が複数あります",
                    "商品 金額が不正です",
                    "流動資産合計 金額の入力ができない項目です",
                    "雑収入 電子申告勘定科目一覧に存在しない科目名です",
                    "雑損失 電子申告勘定科目一覧に存在しない科目名です" },
                listed);
            Assert.Equal(5, left);
            Func<string, string, string> value = (table, label) => d.T.Tables[table].Select().First(r => r["LabelValue"].ToString().Trim() == label)["Value"].ToString();
            Assert.Equal("1,200,000", value("XBRLBS", "現金及び預金"));
            // 流動資産合計 is computed, not taken from the file. 売掛金 (duplicated) and 商品 (12.5) are
            // rejected and 仮払金 is excluded, so only 1,200,000 counts.
            Assert.Equal("1,200,000", value("XBRLBS", "流動資産合計"));
            // 売上総利益 = 5,000,000 − 3,000,000 = 2,000,000.
            Assert.Equal("2,000,000", value("XBRLPL", "売上総利益"));
            Assert.Equal("10,000", value("XBRLPL", "受取利息"));
            Assert.Equal("10,000", value("XBRLPL", "営業外収益合計"));
            // The user's choice is stored in the mapping table, under the label name
            // InterestIncomeNOI.
            Assert.Equal("InterestIncomeNOI", d.T.Tables["XBRLMATCHING"].Select("Kamoku = '雑収入'")[0]["ConvertLabelName"]);
            // 雑損失, left unmapped, is registered as such.
            Assert.Equal("未設定", d.T.Tables["XBRLMATCHING"].Select("Kamoku = '雑損失'")[0]["ConvertKamoku"]);
            Assert.Contains("HOJIN053 HOJIN054 ", shown);
            Assert.Contains("HOJIN060", shown);
            // After the import ends, the financial-statement window is open.
            Assert.Contains(main.MdiChildren, f => f.Name == "DZAIMU_DENSHI");
        }

        [Fact]
        public void CheckListsTheErrorsAndAnErrorOpensItsForm()
        {
            FormMain main = Start();
            DataManager d = Data(main);
            d["X_NOZEISHANM"].S = "株式会社テスト";
            // Five digits, where 法人番号 needs thirteen, so the check should report it.
            d["K01000_T_1_1_54"].S = "12345";
            // H04000_HOJIN is opened first so it is the active child; the assert below shows the
            // check leaves it active.
            Command(main, "H04000_HOJIN");
            // Armed before DCHECK_DENSHI, which shows the check window modally; clicking チェック実行
            // runs the check.
            WhenShown<FormSchemaCheck>(form => All(form).OfType<Button>().First(b => b.Text == "チェック実行").PerformClick());

            Command(main, "DCHECK_DENSHI");

            Assert.Contains("M131", shown);
            // The error list is the grid on the first tab of the single UCSchemaError inside the
            // main window.
            DataGridView errors = All(main).OfType<UCSchemaError>().Single().Controls.OfType<TabControl>().Single().TabPages[0].Controls.OfType<DataGridView>().Single();
            Assert.Equal(new[] { "代表者氏名 代表者氏名が入力されていません。", "法人番号 法人番号は13桁で入力してください。" },
                errors.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[2].Value));
            Assert.Equal("H04000_HOJIN", main.ActiveMdiChild.Name);
            // The first error is 代表者氏名, and opening it must make K01000_KIHON the active child.
            All(main).OfType<UCSchemaError>().Single().OpenError(0, errors);
            Assert.Equal("K01000_KIHON", main.ActiveMdiChild.Name);
        }
    }
}
