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
using Xunit;

namespace Hojin37.Tests
{
    /// <summary>
    /// The conversions of FormMain's keys データ繰越B, 修正申告データ作成 and 予定申告データ作成B (through ConvertMain, as
    /// FormKurikoshiShowProc runs them, with real-time calculation on) and the tax-rate import of Table_C20001, reached
    /// from the screens.
    /// </summary>
    public class ConvertTests : IDisposable
    {
        private readonly DataManager D = new DataManager();
        private readonly bool oldRealTimeCalc = ConfigManager.GetInstance().Setting.IsRealTimeCalc;
        private string answer = "OK";
        private string shown = "";
        private FormMain main;

        public ConvertTests()
        {
            ConfigManager.GetInstance().Setting.IsRealTimeCalc = true;
            D.MessageManKobetu = new MessageManager();
            D.ProgressDialog2 = new ProgressDialog2();
            MessageManager.Responder = (id, title, text, buttons) =>
            {
                shown += id + " ";
                return buttons.Contains(answer) ? answer : buttons[0];
            };
        }

        public void Dispose()
        {
            main?.Dispose();
            MessageManager.Responder = null;
            ConfigManager.GetInstance().Setting.IsRealTimeCalc = oldRealTimeCalc;
        }

        /// <summary>
        /// A return of the period R6.4.1 - R7.3.31 whose kind (K01000_T_1_1_2: 0 final, 1 interim) is given, entered with
        /// events off and its basic information calculated, with a forms menu.
        /// </summary>
        private void Return(int kind)
        {
            D.InvokeEvent = false;
            D["K01000_T_1_1_2"].C = kind;
            D["K01000_T_1_1_60"].S = "令和";
            D["X_JIGYONENDOFROMyy"].C = 6;
            D["X_JIGYONENDOFROMmm"].C = 4;
            D["X_JIGYONENDOFROMdd"].C = 1;
            D["K01000_T_1_1_61"].S = "令和";
            D["X_JIGYONENDOTOyy"].C = 7;
            D["X_JIGYONENDOTOmm"].C = 3;
            D["X_JIGYONENDOTOdd"].C = 31;
            DataTable menu = D.T.Tables["MainMenu"];
            foreach (string[] form in new[] { new[] { "K01000", "KIHON" }, new[] { "H01010", "HOJIN" }, new[] { "C20000", "TIHOU" } })
            {
                DataRow r = menu.NewRow();
                r["ID"] = form[0]; r["KUBUN"] = form[1]; r["MEI"] = form[0]; r["VISIBLE"] = true; r["SORT"] = menu.Rows.Count + 1; r["LEVEL"] = 1;
                menu.Rows.Add(r);
            }
            D.ForcedInvokeCalculate("K01000");
            D.InvokeEvent = true;
        }

        /// <summary>A final return whose tax makes an estimated return needed (CKYOTU_T_6_1_2 要, as CKYOTU works it out).</summary>
        private void FinalReturnNeedingAnEstimatedReturn()
        {
            Return(0);
            D.InvokeEvent = false;
            D["H01010_T_1_1_14"].C = 1000000m;
            D.ForcedInvokeCalculate("CKYOTU");
            D.InvokeEvent = true;
            Assert.Equal("要", D["CKYOTU_T_6_1_2"].S);
        }

        /// <summary>The return's period as era number.year.month.day.</summary>
        private string Period()
        {
            return string.Format("{0}.{1}.{2}.{3}-{4}.{5}.{6}.{7}", Utility.GengoNo(D["K01000_T_1_1_60"].S), D["X_JIGYONENDOFROMyy"].I, D["X_JIGYONENDOFROMmm"].I, D["X_JIGYONENDOFROMdd"].I,
                Utility.GengoNo(D["K01000_T_1_1_61"].S), D["X_JIGYONENDOTOyy"].I, D["X_JIGYONENDOTOmm"].I, D["X_JIGYONENDOTOdd"].I);
        }

        [Fact]
        public void CarryForwardMakesTheNextYearsFinalReturn()
        {
            Return(0);
            D["H12100_T_1_1_12"].S = "3";

            ConvertMain.Kurikoshi(D);

            Assert.Equal("5.7.4.1-5.8.3.31", Period());
            Assert.Equal(1, D["X_SHINKOKUKBNkubunCD"].I);
            Assert.Equal("0", D["K01000_T_1_1_2"].S);
            // The ended year moves one slot back and becomes the last prior year.
            Assert.Equal("3", D["H12100_T_1_1_2"].S);
            Assert.Equal(6, D["H12100_T_1_1_93"].I);
            Assert.Equal(7, D["H12100_T_1_1_98"].I);
        }

        [Fact]
        public void AnInterimReturnBecomesTheFinalReturnOfItsYear()
        {
            Return(1);
            D["C06430_T_2_3_1"].C = 3;
            D["C20000_T_1_1_9"].SS = "1";
            // An interim return of the R2 edition with the reorganisation summary (HSOSHI) selected.
            D.FileEdition = "2020";
            DataRow hsoshi = D.T.Tables["MainMenu"].NewRow();
            hsoshi["ID"] = "HSOSHI"; hsoshi["KUBUN"] = "HIREN"; hsoshi["MEI"] = "HSOSHI"; hsoshi["VISIBLE"] = true; hsoshi["SORT"] = 1; hsoshi["LEVEL"] = 1;
            D.T.Tables["MainMenu"].Rows.Add(hsoshi);

            ConvertMain.Kurikoshi(D);

            Assert.Equal(1, D["X_SHINKOKUKBNkubunCD"].I);
            Assert.Equal("0", D["K01000_T_1_1_2"].S);
            Assert.Equal(9, D["C06430_T_2_3_1"].I);
            Assert.Equal("5.6.4.1-5.7.3.31", Period());
            // Before the conversion the user is warned that the reorganisation statement's old layout goes (HOJIN129);
            // after it the fields the edition dropped are gone.
            Assert.Contains("HOJIN129", shown);
            Assert.Equal("", D["C20000_T_1_1_9"].S);
        }

        [Fact]
        public void AnAmendedReturnIsMadeFromTheFinalReturn()
        {
            Return(0);

            ConvertMain.Syusei(D);

            Assert.Equal(3, D["X_SHINKOKUKBNkubunCD"].I);
            Assert.Equal("2", D["K01000_T_1_1_2"].S);
            Assert.Equal("4", D["NKYOTU_T_1_1_1"].S);
            Assert.Equal("5.6.4.1-5.7.3.31", Period());
        }

        [Fact]
        public void AnEstimatedReturnTakesTheNextPeriodAndTheEstimatedMenu()
        {
            FinalReturnNeedingAnEstimatedReturn();
            DataRow city = City("札幌市", "北海道");
            city["C57"] = "本店";

            ConvertMain.Yotei(D);

            Assert.Equal("本店", city["C226"]);
            Assert.Equal(27, D["X_SHINKOKUKBNkubunCD"].I);
            Assert.Equal("3", D["K01000_T_1_1_2"].S);
            Assert.Equal("5.7.4.1-5.8.3.31", Period());
            Assert.Equal(6, D["K01000_T_1_1_27"].I);
            Assert.Equal(1, D.T.Tables["MainMenu"].Select("ID = 'H18000' AND KUBUN = 'HOJIN'").Length);
            Assert.Equal(1, D.T.Tables["MainMenuBK"].Select("ID = 'H01010' AND KUBUN = 'HOJIN'").Length);
            Assert.Equal("", shown);

            // Carried forward, the estimated return becomes the final return of its period with the standard menu.
            ConvertMain.Kurikoshi(D);

            Assert.Equal(1, D["X_SHINKOKUKBNkubunCD"].I);
            Assert.Equal("5.7.4.1-5.8.3.31", Period());
            Assert.Null(D.T.Tables["MainMenuBK"]);
            Assert.Equal(1, D.T.Tables["MainMenu"].Select("ID = 'H01010' AND KUBUN = 'HOJIN'").Length);
            Assert.Equal(0, D.T.Tables["MainMenu"].Select("ID = 'H18000'").Length);
        }

        [Fact]
        public void TheTaxRateImportFillsTheOfficesMunicipalitiesFromTheMasterBesideTheProgram()
        {
            // 新規作成; 基本情報: the fiscal year R7.4.1 - R8.3.31 and eLTAXを利用 (asked with HOJIN015).
            main = new FormMain();
            main.Show();
            Application.DoEvents();
            Click("新規作成");
            FormMDIBase kihon = Screen("K01000_KIHON");
            DataManager d = kihon.D;
            foreach (string[] f in new[] { new[] { "K01000_T_1_1_60", "5" }, new[] { "X_JIGYONENDOFROMyy", "7" }, new[] { "X_JIGYONENDOFROMmm", "4" }, new[] { "X_JIGYONENDOFROMdd", "1" },
                new[] { "K01000_T_1_1_61", "5" }, new[] { "X_JIGYONENDOTOyy", "8" }, new[] { "X_JIGYONENDOTOmm", "3" }, new[] { "X_JIGYONENDOTOdd", "31" } })
                Enter(kihon, f[0], 0, f[1]);
            ((CheckBox)kihon.Controls.Find("laCheckBox5", true)[0]).Checked = true;
            Assert.Equal(1, d["K01000_T_1_1_40"].I);

            // 事業所情報 (opened by the answer to HOJIN015): two offices, each municipality picked from the master of its prefecture.
            FormMDIBase offices = Screen("CJIGYO_TIHOU");
            Office(offices, "Sapporo", "1", "01100：札幌市", "10");
            offices.EditActiveRow(DBEditType.Insert);
            Office(offices, "Osaka", "27", "27100：大阪市", "5");
            Assert.Equal(new[] { "大阪市", "札幌市" }, d.T.Tables["CJIGYO1"].Select("", "VIEWIDX").Select(r => r["C5"]));

            // 再計算, then 提出先地方公共団体 and 第二十号様式（その一）, shown through 帳票メニューの設定: the codes, and 税率取込.
            Click("再計算");
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (o, e) =>
            {
                FormMenuEdit edit = Application.OpenForms.OfType<FormMenuEdit>().FirstOrDefault(f => f.Visible);
                if (edit == null) return;
                timer.Dispose();
                edit.SetVisible("TIHOU", "C20001", true);
                edit.SetVisible("DENSHI", "DORGNZ", true);
                edit.AcceptButton.PerformClick();
            };
            timer.Start();
            Click("帳票メニューの設定");
            Click("DORGNZ_DENSHI");
            // The typed codes name the municipality and the prefecture's office from the master.
            FormMDIBase destinations = Screen("DORGNZ_DENSHI");
            List<DataRow> municipalities = d.T.Tables["C200001"].Select("", "VIEWIDX").ToList(), prefectures = d.T.Tables["C060001"].Select("", "VIEWIDX").ToList();
            DataRow sapporo = municipalities.Single(r => (string)r["C1"] == "札幌市"), osaka = prefectures.Single(r => (string)r["C1"] == "27");
            Enter(destinations, "C20000_D_1_C401", municipalities.IndexOf(sapporo), "01100");
            Enter(destinations, "C06000_D_1_C401", prefectures.IndexOf(osaka), "27001");
            Assert.Equal("札幌市", sapporo["C403"]);
            Assert.Equal("なにわ北府税事務所", osaka["C402"]);
            Click("C20001_TIHOU");
            Table_C20001 rates = (Table_C20001)Screen("C20001_TIHOU");
            string target = Path.Combine(Application.StartupPath, "TaxRateMaster.xml");
            byte[] before = File.Exists(target) ? File.ReadAllBytes(target) : null;
            try
            {
                // A master that is not well formed is reported and nothing is written.
                File.WriteAllText(target, "<TaxRateMaster><Prefecture>");
                Import(rates);
                Assert.Contains("HOJIN147", shown);
                Assert.Equal(0m, sapporo["C39"]);

                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "convert", "TaxRateMaster.xml"), target, true);
                Import(rates);
            }
            finally
            {
                if (before == null) File.Delete(target); else File.WriteAllBytes(target, before);
            }

            // The period's per-capita amount; a corporation divided among municipalities takes the rate into C29.
            Assert.Equal(50000m, sapporo["C39"]);
            Assert.Equal(6.0m, sapporo["C29"]);
            // 大阪市 has no code: it is named as left out.
            Assert.Contains("HOJIN148", shown);
        }

        /// <summary>
        /// The C200001 row of a municipality: an office entered in CJIGYO1 and the row C20000 makes of it.
        /// </summary>
        private DataRow City(string name, string prefecture)
        {
            D.InvokeEvent = false;
            DataTable offices = D.T.Tables["CJIGYO1"];
            DataRow office = offices.NewRow();
            office["VIEWIDX"] = offices.Rows.Count + 1;
            office["C3"] = "1";
            office["C4"] = prefecture;
            office["C5"] = name;
            offices.Rows.Add(office);
            D.ForcedInvokeCalculate("C20000");
            D.InvokeEvent = true;
            return D.T.Tables["C200001"].Select("C1 = '" + name + "'").Single();
        }

        /// <summary>Clicks a command of the main window's menus by its key.</summary>
        private void Click(string key)
        {
            ToolStripItem item = Items(main.MainMenuStrip.Items).First(i => i.Name == key);
            Assert.True(item.Enabled, key);
            item.PerformClick();
            Application.DoEvents();
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items.Cast<ToolStripItem>().ToList())
            {
                yield return item;
                if (item is ToolStripDropDownItem) foreach (ToolStripItem sub in Items(((ToolStripDropDownItem)item).DropDownItems)) yield return sub;
            }
        }

        private FormMDIBase Screen(string name)
        {
            return main.MdiChildren.OfType<FormMDIBase>().FirstOrDefault(f => f.Name == name);
        }

        /// <summary>Types a value into a cell (of the record at row) and leaves it.</summary>
        private static void Enter(FormMDIBase form, string fieldNo, int row, string text)
        {
            form.MoveFieldNo(fieldNo, row);
            Assert.Equal(fieldNo, form.GetActiveFldNo());
            form.Row.Editor.Text = text;
            ((IInputCompo)form.Row.Editor).LeaveCell();
        }

        /// <summary>Fills the first office of the list: its name, prefecture code, municipality (picked) and staff.</summary>
        private static void Office(FormMDIBase offices, string name, string prefecture, string municipality, string staff)
        {
            Enter(offices, "CJIGYO_D_1_C1", 0, name);
            Enter(offices, "CJIGYO_D_1_C3", 0, prefecture);
            offices.MoveFieldNo("CJIGYO_D_1_C22", 0);
            laComboBox box = (laComboBox)offices.Row.Editor;
            box.SelectedItem = municipality;
            box.LeaveCell();
            Enter(offices, "CJIGYO_D_1_C7", 0, staff);
        }

        /// <summary>Clicks the import button of the C20001 screen.</summary>
        private void Import(Table_C20001 screen)
        {
            shown = "";
            screen.Controls.OfType<Button>().Single(b => b.Text == "税率取込").PerformClick();
        }
    }
}
