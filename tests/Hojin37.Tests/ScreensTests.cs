/*
 * Drives the input screens as a user would: a test shows a form over a fresh DataManager, or
 * starts FormMain, creates a new return and makes chosen forms visible through the menu editor,
 * then clicks menu items by Name, types into cells through their editor and asserts what the
 * DataManager stores. A dialog reached by a click is handled by a 50 ms timer started before that
 * click, which waits for the visible dialog, disposes itself, fills the dialog and presses its
 * button. Each test redirects the static ConfigManager path and the MessageManager responder, and
 * Dispose restores both.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Hojin37;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.SchemaCheck;
using Xunit;

namespace Hojin37.Tests
{
    /// <summary>The input screens: open, enter, row commands, the dialogs they reach.</summary>
    public class ScreensTests : IDisposable
    {
        /// <summary>
        /// A new folder for each test instance (xUnit builds one per test), so the files one test
        /// writes are not seen by another; the N format gives 32 hex digits with no hyphens.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), "Hojin37Screens", Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read before the constructor changes ConfigManager.ConfigPath, so Dispose can put the
        /// shared static back.
        /// </summary>
        readonly string _configBack = ConfigManager.ConfigPath;
        /// <summary>The messages shown ("ID text"); each is answered with its first button.</summary>
        readonly List<string> _shown = new List<string>();
        /// <summary>
        /// Set only by StartWith; tests that show a single form leave it null, hence the null check
        /// in Dispose.
        /// </summary>
        FormMain _main;

        public ScreensTests()
        {
            Directory.CreateDirectory(_dir);
            // Files kept beside the config path, such as the backup log's BackupLogGrid.setting,
            // then go into this test's folder.
            ConfigManager.ConfigPath = Path.Combine(_dir, "Setting.xml");
            // Each message is recorded as "ID text" and answered with its first button, so the
            // program goes on without a modal box and a test can assert which messages appeared;
            // buttons[0] throws for a message offering no buttons.
            MessageManager.Responder = (id, title, text, buttons) => { _shown.Add(id + " " + text); return buttons[0]; };
        }

        public void Dispose()
        {
            _main?.Dispose();
            // Restored so that code run after this test neither answers messages silently nor
            // writes into this folder.
            MessageManager.Responder = null;
            ConfigManager.ConfigPath = _configBack;
        }

        /// <summary>Starts the program with a new return whose menu shows the given forms ("KUBUN/ID").</summary>
        FormMain StartWith(params string[] forms)
        {
            _main = new FormMain();
            _main.Show();
            // Pumps the window's startup messages before any menu command is clicked.
            Application.DoEvents();
            // After 新規作成 the basic-information screen K01000_KIHON is open, which later tests use
            // without clicking it.
            Click("新規作成");
            // With no forms asked for, the menu editor is not opened at all.
            if (forms.Length == 0) return _main;
            // Started before the click below because the code after that click expects the editor
            // to have been filled and accepted already.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (o, e) =>
            {
                // Ticks that come before the editor is visible return early, so the timer keeps
                // polling every 50 ms.
                FormMenuEdit edit = Application.OpenForms.OfType<FormMenuEdit>().FirstOrDefault(f => f.Visible);
                if (edit == null) return;
                timer.Dispose();
                // Each entry is "KUBUN/ID": "HOJIN/H07011" sets form H07011 of kubun HOJIN
                // visible; an entry with no slash throws on [1].
                foreach (string f in forms) edit.SetVisible(f.Split('/')[0], f.Split('/')[1], true);
                edit.AcceptButton.PerformClick();
            };
            timer.Start();
            Click("帳票メニューの設定");
            return _main;
        }

        /// <summary>Clicks a command of the main window's menus by its key, as a user does.</summary>
        void Click(string key)
        {
            // Searches every menu level by item Name, not by its text; the key is the assert
            // message, so a missing or disabled command is named in the failure.
            ToolStripItem item = Items(_main.MainMenuStrip.Items).FirstOrDefault(i => i.Name == key);
            Assert.True(item != null && item.Enabled, key);
            item.PerformClick();
            Application.DoEvents();
        }

        static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            // ToList takes a snapshot, so this lazy walk goes over the items as they were when it
            // reached this level.
            foreach (ToolStripItem item in items.Cast<ToolStripItem>().ToList())
            {
                yield return item;
                // Depth first, a drop-down item before its children, so the caller's
                // FirstOrDefault stops at the first item with the key at any depth.
                if (item is ToolStripDropDownItem) foreach (ToolStripItem sub in Items(((ToolStripDropDownItem)item).DropDownItems)) yield return sub;
            }
        }

        bool Enabled(string key)
        {
            // Menu enabled states can be changed by queued messages, so these are pumped before
            // reading; unlike Click, a missing key throws from First rather than failing an
            // assert.
            Application.DoEvents();
            return Items(_main.MainMenuStrip.Items).First(i => i.Name == key).Enabled;
        }

        /// <summary>
        /// Null when no MDI child has the name, which lets a test assert that a form was refused.
        /// </summary>
        FormMDIBase Screen(string name) { return _main.MdiChildren.OfType<FormMDIBase>().FirstOrDefault(f => f.Name == name); }

        /// <summary>
        /// Returns the very form it showed, so "using (Table_C06535 form = Open(new
        /// Table_C06535(d)))" both shows the form and disposes it.
        /// </summary>
        static T Open<T>(T form) where T : Form
        {
            form.Show();
            return form;
        }

        /// <summary>Types a value into the cell's editor and leaves it, as a user does.</summary>
        static void Enter(FormMDIBase form, string fieldNo, int row, string text)
        {
            form.MoveFieldNo(fieldNo, row);
            // Catches a move that did not land on the field, which would send the text to another
            // cell.
            Assert.Equal(fieldNo, form.GetActiveFldNo());
            laTextBox box = (laTextBox)form.Row.Editor;
            box.Text = text;
            // LeaveCell commits the text; the stored value and the form's calculations follow from
            // it, as the tests assert straight after.
            box.LeaveCell();
        }

        [Fact]
        public void AnEntryIsStoredAndTheFormsTotalFollows()
        {
            DataManager d = new DataManager();
            using (Table_C06535 form = Open(new Table_C06535(d)))
            {
                Enter(form, "C06535_D_1_C3", 0, "1,000");
                Enter(form, "C06535_D_1_C3", 1, "234");
                // The separator is parsed away: "1,000" typed in row 0 is 1000 in the row with
                // VIEWIDX 1, and the form total is 1000 + 234 = 1234.
                Assert.Equal(1000m, (decimal)d.T.Tables["C065351"].Select("VIEWIDX = 1")[0]["C3"]);
                Assert.Equal(1234m, d["C06535_T_1_1_1"].C);
                Assert.True(d.Modified);
            }
            // The second form gets the same DataManager, so both forms write into one return.
            using (Table_H05010 form = Open(new Table_H05010(d)))
            {
                Enter(form, "H05010_T_2_2_4", 0, "1,000");
                Assert.Equal(1000m, d["H05010_T_2_2_4"].C);
                Assert.Equal(1000m, d["H05010_T_2_2_10"].C);
            }
        }

        [Fact]
        public void TheMenuOpensFormsAndTheReturnKindGatesTheStatement()
        {
            // Only H07011 and HTEKIY are made visible here; K01000_KIHON is already open from the
            // new return.
            StartWith("HOJIN/H07011", "HOJIN/HTEKIY");
            FormMDIBase kihon = Screen("K01000_KIHON");
            Assert.NotNull(kihon.GetCell("K01000_T_1_1_54"));
            Click("H05010_HOJIN");
            Assert.NotNull(Screen("H05010_HOJIN").GetCell("H05010_T_2_2_10"));
            Click("H07011_HOJIN");
            Assert.NotNull(Screen("H07011_HOJIN").GetCell("H07011_D_1_C9999"));
            Click("HTEKIY_HOJIN");
            Assert.NotNull(Screen("HTEKIY_HOJIN"));
            // Closed so that the null asserted once the return kind changes means the form was
            // refused, not that the old one was still open.
            Screen("HTEKIY_HOJIN").Close();

            // 申告区分 中間: the statement of special measures is refused.
            kihon.Activate();
            // The radio button is found by its text inside the group named laRadioGroup2; checking
            // 中間 stores 1 in K01000_T_1_1_2.
            kihon.Controls.Find("laRadioGroup2", true)[0].Controls.OfType<RadioButton>().First(r => r.Text == "中間").Checked = true;
            Assert.Equal(1, kihon.D["K01000_T_1_1_2"].I);
            Click("HTEKIY_HOJIN");
            Assert.Null(Screen("HTEKIY_HOJIN"));
            // The refusal raised message HOJIN052, recorded by the responder set in the
            // constructor.
            Assert.Contains(_shown, m => m.StartsWith("HOJIN052"));
        }

        [Fact]
        public void TheToolbarsRowCommandsMoveTheRowsOfAFixedRowForm()
        {
            StartWith();
            Click("H05010_HOJIN");
            FormMDIBase form = Screen("H05010_HOJIN");
            DataManager d = form.D;
            Enter(form, "H05010_T_3_1_1", 0, "A");
            Enter(form, "H05010_T_3_2_3", 0, "100");
            Enter(form, "H05010_T_3_1_2", 0, "B");
            Enter(form, "H05010_T_3_2_4", 0, "200");
            // Row commands are offered on the rows only, and up not on the first.
            form.MoveFieldNo("H05010_T_2_2_4");
            Assert.False(Enabled("行の挿入"));
            form.MoveFieldNo("H05010_T_3_1_1");
            Assert.True(Enabled("行の挿入") && Enabled("行を下へ移動") && !Enabled("行を上へ移動"));
            form.MoveFieldNo("H05010_T_3_1_2");
            // Moving the second row up moves its whole row: B and its 200 now hold H05010_T_3_1_1
            // and H05010_T_3_2_3, and the cursor follows to the first row.
            Click("行を上へ移動");
            Assert.Equal("B", d["H05010_T_3_1_1"].S);
            Assert.Equal(200m, d["H05010_T_3_2_3"].C);
            Assert.Equal("H05010_T_3_1_1", form.GetActiveFldNo());
            // Inserting at the first row pushes B and A down one row and leaves the first row
            // empty; the 300 asserted in H05010_T_3_2_5 equals 100 + 200.
            Click("行の挿入");
            Assert.Equal("", d["H05010_T_3_1_1"].S);
            Assert.Equal("B", d["H05010_T_3_1_2"].S);
            Assert.Equal("A", d["H05010_T_3_1_3"].S);
            Assert.Equal(100m, d["H05010_T_3_2_6"].C);
            Assert.Equal(300m, d["H05010_T_3_2_5"].C);
        }

        [Fact]
        public void TheListScreensButtonsAddMoveAndDeleteRecords()
        {
            StartWith("HOJIN/H07011");
            Click("H07011_HOJIN");
            FormMDIBase form = Screen("H07011_HOJIN");
            DataTable t = form.D.T.Tables["H070111"];
            // Finds a button by control Name at any depth of the form; [0] throws if there is
            // none.
            System.Func<string, Button> button = name => (Button)form.Controls.Find(name, true)[0];
            Enter(form, "H07011_D_1_C9999", 0, "A社");
            Enter(form, "H07011_D_1_C861", 0, "100");
            Enter(form, "H07011_D_1_C862", 0, "20");
            // C869 is 100 + 20, the two amounts entered in the record.
            Assert.Equal(120m, (decimal)t.Rows[0]["C869"]);
            button("buttonNew").PerformClick();
            // After buttonNew the new record is shown in row 0, so B社 goes into it and A社's record
            // is kept, as the list below shows.
            Enter(form, "H07011_D_1_C9999", 0, "B社");
            button("buttonUp").PerformClick();
            // An empty filter sorted by VIEWIDX: B社 is now before A社.
            Assert.Equal(new object[] { "B社", "A社" }, t.Select("", "VIEWIDX").Select(r => r["C9999"]));
            // The delete raises HOJIN092 first; answered with the first button, it removes the
            // current record, B社.
            button("buttonDel").PerformClick();
            Assert.Contains(_shown, m => m.StartsWith("HOJIN092"));
            Assert.Equal(new object[] { "A社" }, t.Select("", "VIEWIDX").Select(r => r["C9999"]));
        }

        [Fact]
        public void ProcessSelectionOfTheToolbarStoresTheChoice()
        {
            StartWith("HOJIN/H07010");
            Click("H07010_HOJIN");
            // Started before 処理選択 so the dialog is ticked and accepted by the time the assert
            // after the click runs.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (o, e) =>
            {
                Dialog_H07010Syori dialog = Application.OpenForms.OfType<Dialog_H07010Syori>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Dispose();
                ((CheckBox)dialog.Controls.Find("checkBox1", true)[0]).Checked = true;
                dialog.AcceptButton.PerformClick();
            };
            timer.Start();
            Click("処理選択");
            Assert.Equal(1, Screen("H07010_HOJIN").D["H07010_T_6_1_1"].I);
        }

        [Fact]
        public void PrintSettingsOfTheToolbarSetAFieldOnlyThePrintReads()
        {
            StartWith();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (o, e) =>
            {
                // The print settings are a FormMDIBase named K01000_PRINT, looked for among all
                // open forms by Name.
                FormMDIBase dialog = Application.OpenForms.OfType<FormMDIBase>().FirstOrDefault(f => f.Visible && f.Name == "K01000_PRINT");
                if (dialog == null) return;
                timer.Dispose();
                Enter(dialog, "K01000_T_4_1_1", 0, "1");
                // Closed without any button, yet the value entered is kept in the data of
                // K01000_KIHON, as the assert below shows.
                dialog.Close();
            };
            timer.Start();
            Click("印字設定");
            Assert.Equal(1, Screen("K01000_KIHON").D["K01000_T_4_1_1"].I);
        }

        [Fact]
        public void TheBasicInformationTakesTheCorporationAndItsFiscalYear()
        {
            StartWith();
            FormMDIBase kihon = Screen("K01000_KIHON");
            DataManager d = kihon.D;
            Enter(kihon, "X_NOZEISHANM", 0, "株式会社テスト");
            // Each era is typed as its name and each part of a date as a plain number; the era
            // typed into K01000_T_1_1_60 is stored as 5 in X_JIGYONENDOFROMera.
            foreach (string[] f in new[] { new[] { "K01000_T_1_1_60", "令和" }, new[] { "X_JIGYONENDOFROMyy", "6" }, new[] { "X_JIGYONENDOFROMmm", "4" },
                new[] { "X_JIGYONENDOFROMdd", "1" }, new[] { "K01000_T_1_1_61", "令和" }, new[] { "X_JIGYONENDOTOyy", "7" },
                new[] { "X_JIGYONENDOTOmm", "3" }, new[] { "X_JIGYONENDOTOdd", "31" } })
                Enter(kihon, f[0], 0, f[1]);
            Assert.Equal("株式会社テスト", d["X_NOZEISHANM"].S);
            Assert.Equal(5, d["X_JIGYONENDOFROMera"].I);
            Assert.Equal(new[] { 6, 4, 1, 7, 3, 31 }, new[] { "FROMyy", "FROMmm", "FROMdd", "TOyy", "TOmm", "TOdd" }.Select(n => d["X_JIGYONENDO" + n].I));
            // An X_ field belongs to no form: the screen's form is calculated (a negative year is zero).
            Enter(kihon, "X_JIGYONENDOFROMyy", 0, "-6");
            Assert.Equal(0, d["X_JIGYONENDOFROMyy"].I);
        }

        [Fact]
        public void AValueTypedOverACalculationIsKeptUntilCleared()
        {
            DataManager d = new DataManager();
            using (Table_H07011 form = Open(new Table_H07011(d)))
            {
                DataRow row = d.T.Tables["H070111"].Rows[0];
                Enter(form, "H07011_D_1_C881", 0, "500");
                // C921 follows C881 while nothing has been typed over it: 500 gives 500.
                Assert.Equal(500m, (decimal)row["C921"]);
                Enter(form, "H07011_D_1_C921", 0, "300");
                Enter(form, "H07011_D_1_C881", 0, "800");
                // Once 300 is typed into C921, it stays when C881 changes to 800.
                Assert.Equal(300m, (decimal)row["C921"]);
                Enter(form, "H07011_D_1_C921", 0, "");
                // Clearing C921 hands it back to the calculation, which gives the 800 of C881.
                Assert.Equal(800m, (decimal)row["C921"]);
            }
        }

        [Fact]
        public void ACheckErrorOnANoteOpensTheFinancialStatementsAtTheNoteToBeMended()
        {
            StartWith();
            DataManager d = Screen("K01000_KIHON").D;
            // The statements' rows, as the statement import brings them.
            XBRLManager.SetHinagataXBRLDataSet(d, new DataSet());
            Click("DZAIMU_DENSHI");
            FormMDIBase form = Screen("DZAIMU_DENSHI");
            Assert.Equal(new[] { "貸借対照表", "損益計算書", "製造原価報告書", "株主資本等変動計算書", "個別注記表", "印刷設定" },
                ((TabControl)form.Controls.Find("tabControl1", true)[0]).TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Null(form.GetCell("DZAIMU_T_999_999_999"));
            // Row 1 is the row with VIEWIDX 2; its Value is kept as the string "1200", without the
            // typed separator.
            Enter(form, "XBRLBS_D_1_Value", 1, "1,200");
            Assert.Equal("1200", d.T.Tables["XBRLBS"].Select("VIEWIDX = 2")[0]["Value"]);
            Assert.Equal(0, ((Table_DZAIMU)form).ViewIdx);   // 印刷プレビュー prints the balance sheet, the tab shown
            // The value "Note-1" in row 1 of the notes is what the check below reports.
            Enter(form, "XBRLNT_D_1_Value", 1, "Note-1");
            // Closed so that opening the error must open the form again, at the note.
            form.Close();

            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (o, e) =>
            {
                FormSchemaCheck check = Application.OpenForms.OfType<FormSchemaCheck>().FirstOrDefault(f => f.Visible);
                if (check == null) return;
                timer.Dispose();
                // The dialog's buttons carry no Name, so the run button is found by its text among
                // all descendants.
                Descendants(check).OfType<Button>().First(b => b.Text == "チェック実行").PerformClick();
            };
            timer.Start();
            Click("DCHECK_DENSHI");
            // Single asserts that exactly one error list is in the main window after the check.
            UCSchemaError pane = Descendants(_main).OfType<UCSchemaError>().Single();
            // The error list has a page for each menu kubun; the note's error is on that of 電子申告.
            System.Func<DataGridViewRow> noteError = () => Descendants(pane).OfType<DataGridView>().SelectMany(g => g.Rows.Cast<DataGridViewRow>())
                .FirstOrDefault(r => (string)r.Cells[1].Value == "会計方針の変更に関する注記");
            // Column 1 of each error grid holds the item name.
            DataGridViewRow note = noteError();
            Assert.NotNull(note);

            // Opening the error reopens DZAIMU_DENSHI on the notes' tab, with the cursor on the
            // note's field in row 1, where the value was typed.
            pane.OpenError(note.Index, note.DataGridView);
            form = Screen("DZAIMU_DENSHI");
            Assert.Equal("個別注記表", ((TabControl)form.Controls.Find("tabControl1", true)[0]).SelectedTab.Text);
            Assert.Equal("XBRLNT_D_1_Value", form.GetActiveFldNo());
            Assert.Equal(1, form.GetActiveRowIndex());
            // "Note1", without the hyphen, is the mended value; the recheck through the pane's own
            // button then lists no error for the note, which noteError reads from the rebuilt
            // grids.
            Enter(form, "XBRLNT_D_1_Value", 1, "Note1");
            Descendants(pane).OfType<Button>().First(b => b.Text == "再チェック").PerformClick();
            Application.DoEvents();
            Assert.Null(noteError());
        }

        /// <summary>
        /// A lazy depth-first walk, each control before its children, through panels, tab pages and
        /// other containers that Controls alone does not reach.
        /// </summary>
        static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control c in Descendants(child)) yield return c;
            }
        }

        /// <summary>Picks the measure (unless the row fixes it) and the article in the search dialog of a row, as a user does.</summary>
        bool PickArticle(FormMDIBase form, int row, string measure, int article)
        {
            // laButton1 is the row search; whether it is enabled depends on the row the cursor is
            // on, so messages are pumped after the move.
            Button search = (Button)form.Controls.Find("laButton1", true)[0];
            form.MoveFieldNo("HTEKIY_D_1_C1", row);
            Application.DoEvents();
            Assert.True(search.Enabled);
            // Written by the timer tick and returned after the search click: true when the OK
            // button was disabled as the dialog appeared, before any choice was made.
            bool okWasOff = false;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (o, e) =>
            {
                Dialog_TekiyoGakuMeisai dialog = Application.OpenForms.OfType<Dialog_TekiyoGakuMeisai>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Dispose();
                Button ok = (Button)dialog.AcceptButton;
                okWasOff = !ok.Enabled;
                // A null measure leaves the combo as the row set it, for a row that fixes the
                // measure.
                if (measure != null) dialog.Controls.Find("comboBox_Tokubetusoti", true)[0].Text = measure;
                ((ComboBox)dialog.Controls.Find("comboBox_Jyoukou", true)[0]).SelectedIndex = article;
                ok.PerformClick();
            };
            timer.Start();
            search.PerformClick();
            return okWasOff;
        }

        [Fact]
        public void TheArticlesPickedInTheSearchAreInTheSavedReturn()
        {
            StartWith("HOJIN/HTEKIY");
            Click("HTEKIY_HOJIN");
            FormMDIBase form = Screen("HTEKIY_HOJIN");
            form.MoveFieldNo("HTEKIY_D_1_C1", 0);
            Application.DoEvents();
            Assert.False(((Button)form.Controls.Find("laButton1", true)[0]).Enabled);
            // Row 8 fixes the measure (新鉱床探鉱費…); row 36 takes any.
            Assert.True(PickArticle(form, 7, null, 2));
            Assert.True(PickArticle(form, 35, "中小企業者等の法人税率の特例", 1));

            // Saved into this test's folder and loaded into a new DataManager, so the asserts read
            // what the file holds, not the open form's memory.
            string path = Path.Combine(_dir, "htekiy.xml");
            form.D.Save(path);
            DataManager saved = new DataManager();
            saved.Load(path);
            System.Func<int, object[]> columns = v =>
            {
                DataRow r = saved.T.Tables["HTEKIY1"].Select("VIEWIDX = " + v)[0];
                return new[] { "C1", "C2", "C3", "C4", "C5", "C6", "C8", "C9" }.Select(c => r[c]).ToArray();
            };
            // In both rows C3 holds the article index that was picked, 2 and 1, as a string, and
            // the columns not filled are empty strings.
            Assert.Equal(new object[] { "59", "", "2", "", "", "", "", "" }, columns(8));
            Assert.Equal(new object[] { "42", "3の2", "1", "", "", "", "", "" }, columns(36));
        }
    }
}
