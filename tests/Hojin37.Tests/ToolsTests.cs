using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Hojin37;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Hojin37.Tests
{
    public class ToolsTests
    {
        private static T Find<T>(Control parent_, string name_) where T : Control
        {
            return (T)parent_.Controls.Find(name_, true)[0];
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent_)
        {
            foreach (Control child in parent_.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child)) yield return grandChild;
            }
        }

        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "Hojin37Tools", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Ticks the rows of the given files in a data list, as the user does.</summary>
        private static void Tick(UserControlDataList list_, params string[] fileNames_)
        {
            foreach (DataGridViewRow row in ((DataGridView)list_.Controls[0]).Rows)
                if (fileNames_.Contains(row.Cells["ファイル名"].Value)) row.Cells["CHECK"].Value = true;
        }

        [Fact]
        public void BackupThenRestoreBringsASavedReturnBack()
        {
            LambdaSetting setting = ConfigManager.GetInstance().Setting;
            string workBack = setting.WorkDirectory, configBack = ConfigManager.ConfigPath;
            try
            {
                setting.WorkDirectory = NewFolder();
                ConfigManager.ConfigPath = Path.Combine(NewFolder(), "Setting.xml");
                DataManager d = new DataManager();
                d["X_NOZEISHANM"].S = "株式会社テスト";
                d["X_HOJINKUBUN"].S = "1";
                string saved = Path.Combine(setting.WorkDirectory, "test.h37");
                d.Save(saved);
                string backupFolder = NewFolder();

                using (FormBackup backup = new FormBackup(d, new Hand.Fendevio.MahoujinCommon2.MessageManager(), true))
                {
                    backup.Show();
                    backup.BackupFolder = backupFolder;
                    Tick(backup.GetDataListControl(), "test.h37");
                    Assert.Equal(1, backup.Execute());
                }
                File.Delete(saved);
                using (FormBackup restore = new FormBackup(d, new Hand.Fendevio.MahoujinCommon2.MessageManager(), false))
                {
                    restore.Show();
                    restore.BackupFolder = backupFolder;
                    Tick(restore.GetDataListControl(), "test.h37");
                    Assert.Equal(1, restore.Execute());
                }

                DataManager restored = new DataManager();
                restored.Load(saved);
                Assert.Equal("株式会社テスト", restored["X_NOZEISHANM"].S);
                BackupDB.LOGLSTRow[] log = FormBackupBase.ReadLog().LOGLST.Rows.Cast<BackupDB.LOGLSTRow>().ToArray();
                Assert.Equal(new[] { "バックアップ", "リストア" }, log.Select(r => r.KUBUN));
                Assert.All(log, r => Assert.Equal("公益", r.EXT1));
            }
            finally
            {
                setting.WorkDirectory = workBack;
                ConfigManager.ConfigPath = configBack;
            }
        }

        /// <summary>A depreciation data file: the ledger rows of 別表十六（一） and one disposed asset.</summary>
        private static string WriteDepreciationData(string folder_, string version_ = "1.0")
        {
            DataManager genka = new DataManager { Version = version_ };
            genka["X_NOZEISHANM"].S = "株式会社テスト";
            genka["H16010_T_1_1_3"].S = "器具及び備品";
            System.Data.DataTable asset = new Hand.Fendevio.GenkaData37.DB().Tables["ASSET"].Clone();
            asset.Columns.Add("C2", typeof(string));
            asset.Columns.Add("C5", typeof(decimal));
            asset.Rows.Add(2, "Type01", 0, "応接セット", 300000m);
            asset.Rows.Add(1, "Type01", 0, "パソコン", 250000m);
            asset.Rows.Add(3, "Type01", 1, "複写機", 800000m);
            asset.Rows.Add(4, "Type02", 0, "車両", 2000000m);
            genka.T.Tables.Add(asset);
            string path = Path.Combine(folder_, "genka.h37");
            genka.Save(path);
            return path;
        }

        private static void Click(Control form_, string button_)
        {
            Find<Button>(form_, button_).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void DepreciationImportFillsScheduleSixteenFromTheDataFile()
        {
            LambdaSetting setting = ConfigManager.GetInstance().Setting;
            string genkaBack = setting.HojinSetting.GenkaDataDirectory;
            try
            {
                string folder = NewFolder();
                WriteDepreciationData(folder);
                setting.HojinSetting.GenkaDataDirectory = folder;
                setting.HojinSetting.H16Setting["H16010"].IsNotPrintJyokyaku = true;
                DataManager d = new DataManager();
                d.T.Tables["MainMenu"].Rows.Add("H16010", "HOJIN", "別表十六（一）", true);
                d.InvokeEvent = false;   // as FormMain.GenkaDataImport runs it
                string[] shown = null;
                Hand.Fendevio.FendevioCommon2.MessageManager.Responder = (id, title, text, buttons) => { shown = new[] { id, text }; return "HOJINOK"; };
                using (FormGenkaImport form = new FormGenkaImport(d, new Hand.Fendevio.FendevioCommon2.MessageManager(), new Hand.Fendevio.FendevioCommon2.MessageManager()))
                {
                    form.Show();
                    DataGridView list = (DataGridView)All(form).OfType<UserControlDataList>().First().Controls[0];
                    list.CurrentCell = list.Rows[0].Cells[1];
                    Click(form, "buttonNext");
                    All(form).OfType<CheckBox>().First(c => "H16010".Equals(c.Tag)).Checked = true;
                    Click(form, "buttonNext");
                    Click(form, "buttonNext");
                    Assert.False(form.IsImportError, shown == null ? "" : string.Join(" ", shown));
                }
                System.Data.DataRow[] rows = d.T.Tables["H160101"].Select("C2 <> ''", "VIEWIDX");
                Assert.Equal(new[] { "パソコン", "応接セット" }, rows.Select(r => r["C2"]));
                Assert.Equal(250000m, rows[0]["C5"]);
                Assert.Equal("器具及び備品", d["H16010_T_1_1_3"].S);
                Assert.Equal(10, d.T.Tables["H160101"].Rows.Count);   // padded with blank rows up to ten
            }
            finally
            {
                Hand.Fendevio.FendevioCommon2.MessageManager.Responder = null;
                setting.HojinSetting.GenkaDataDirectory = genkaBack;
                setting.HojinSetting.H16Setting["H16010"].IsNotPrintJyokyaku = false;
            }
        }

        [Fact]
        public void DepreciationDataOfANewerVersionIsRefused()
        {
            LambdaSetting setting = ConfigManager.GetInstance().Setting;
            string genkaBack = setting.HojinSetting.GenkaDataDirectory;
            string shown = "";
            try
            {
                string folder = NewFolder();
                WriteDepreciationData(folder, "2.0");
                setting.HojinSetting.GenkaDataDirectory = folder;
                Hand.Fendevio.FendevioCommon2.MessageManager.Responder = (id, title, text, buttons) => { shown += id + " "; return "HOJINOK"; };
                DataManager d = new DataManager();
                using (FormGenkaImport form = new FormGenkaImport(d, new Hand.Fendevio.FendevioCommon2.MessageManager(), new Hand.Fendevio.FendevioCommon2.MessageManager()))
                {
                    form.Show();
                    Click(form, "buttonNext");   // nothing selected yet
                    DataGridView list = (DataGridView)All(form).OfType<UserControlDataList>().First().Controls[0];
                    list.CurrentCell = list.Rows[0].Cells[1];
                    Click(form, "buttonNext");
                    Assert.False(form.Visible);
                }
            }
            finally
            {
                Hand.Fendevio.FendevioCommon2.MessageManager.Responder = null;
                setting.HojinSetting.GenkaDataDirectory = genkaBack;
            }
            Assert.Equal("HOJIN050 HOJIN065 ", shown);
        }

        /// <summary>Runs the statement import of lines_ into d_ up to its result page; returns the result grid.</summary>
        private static Infragistics.Win.UltraWinGrid.UltraGrid ImportStatement(FormXBRLImport form_, params string[] lines_)
        {
            string file = Path.Combine(NewFolder(), "kessan.csv");
            File.WriteAllLines(file, lines_, System.Text.Encoding.GetEncoding("Shift_JIS"));
            form_.Show();
            form_.FilePath = file;
            Click(form_, "buttonNext");
            Click(form_, "buttonNext");
            return All(form_).OfType<Infragistics.Win.UltraWinGrid.UltraGrid>().First();
        }

        [Fact]
        public void StatementImportAppliesTheMatchingListAndReportsRowsItCannotPlace()
        {
            DataManager d = new DataManager();
            d.T.Tables["XBRLMATCHING"].Rows.Add("貸借対照表", "普通預金", "現金及び預金", "CashAndDeposits");
            d.T.Tables["XBRLMATCHING"].Rows.Add("貸借対照表", "仮払金", "インポート対象外", "");
            using (FormXBRLImport form = new FormXBRLImport(d, new Hand.Fendevio.MahoujinCommon2.MessageManager(), new Hand.Fendevio.MahoujinCommon2.MessageManager()))
            {
                Infragistics.Win.UltraWinGrid.UltraGrid errors = ImportStatement(form,
                    "貸借対照表,普通預金,700",
                    "貸借対照表,仮払金,5",
                    "貸借対照表,売掛金,100",
                    "貸借対照表,売掛金,200",
                    "貸借対照表,商品,12.5",
                    "貸借対照表,流動資産合計,300");
                Assert.Equal(new[] {
                        "売掛金 インポートファイル内に同じ科目名が複数あります",
                        "売掛金 インポートファイル内に同じ科目名が複数あります",
                        "商品 金額が不正です",
                        "流動資産合計 金額の入力ができない項目です" },
                    errors.Rows.Select(r => r.Cells["KAMOKU"].Text + " " + r.Cells["BIKO"].Text));
            }
            Assert.Equal("700", d.T.Tables["XBRLBS"].Select("LabelValue = '現金及び預金'")[0]["Value"]);
            Assert.Equal("700", d.T.Tables["XBRLBS"].Select("LabelValue = '流動資産合計'")[0]["Value"]);
        }

        [Fact]
        public void StatementImportFillsTheFinancialStatementsAndAsksToOpenThem()
        {
            string file = Path.Combine(NewFolder(), "kessan.csv");
            File.WriteAllLines(file, new[] {
                "帳票,科目,金額",
                "貸借対照表,現金及び預金,\"1,200,000\"",
                "貸借対照表,売掛金,300000",
                "貸借対照表,資本金,1000000",
                "損益計算書,売上高,5000000",
                "損益計算書,売上原価,3000000",
                "損益計算書,雑収入,10000",
            }, System.Text.Encoding.GetEncoding("Shift_JIS"));
            DataManager d = new DataManager();
            string shown = "";
            Hand.Fendevio.FendevioCommon2.MessageManager.Responder = (id, title, text, buttons) => { shown += id + " "; return "HOJINOK"; };
            try
            {
                using (FormXBRLImport form = new FormXBRLImport(d, new Hand.Fendevio.MahoujinCommon2.MessageManager(), new Hand.Fendevio.MahoujinCommon2.MessageManager()))
                {
                    form.Show();
                    form.FilePath = file;
                    Click(form, "buttonNext");
                    Click(form, "buttonNext");
                    Click(form, "buttonEnd");
                }
            }
            finally
            {
                Hand.Fendevio.FendevioCommon2.MessageManager.Responder = null;
            }
            Func<string, string, string> value = (table, label) => d.T.Tables[table].Select("LabelValue = '" + label + "'")[0]["Value"].ToString();
            Assert.Equal("1,200,000", value("XBRLBS", "現金及び預金"));
            Assert.Equal("1,500,000", value("XBRLBS", "流動資産合計"));
            Assert.Equal("2,000,000", value("XBRLPL", "売上総利益"));
            // 雑収入 has no e-filing account: it is left for the user to map, then registered as unmapped.
            Assert.Equal("未設定", d.T.Tables["XBRLMATCHING"].Select("Kamoku = '雑収入'")[0]["ConvertKamoku"]);
            Assert.Equal("HOJIN060 ", shown);
            Assert.Equal("1", d["DZAIMU_T_999_999_999"].S);
        }

        [Fact]
        public void DebugViewShowsTheReturnsValues()
        {
            DataManager d = new DataManager();
            // 別表七（一）付表五: the calculator takes a flagged row's loss from 別表七（一） into section 4.
            d["H07010_T_1_2_3"].C = 1234567;
            d["H07015_T_3_8_2"].I = 1;
            using (FormDebug form = new FormDebug(d))
            {
                form.Show();
                Assert.Equal("1,234,567", Find<Label>(form, "label_H07015_T_4_2_1").Text);
            }
        }
    }
}
