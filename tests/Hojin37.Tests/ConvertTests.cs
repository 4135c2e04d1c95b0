using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Hojin37;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Hojin37.Tests
{
    /// <summary>
    /// The conversions of FormMain's keys データ繰越B, 修正申告データ作成 and 予定申告データ作成B (through ConvertMain, as
    /// FormKurikoshiShowProc runs them, with real-time calculation on) and the tax-rate import of Table_C20001, then the
    /// rules they rest on.
    /// </summary>
    public class ConvertTests : IDisposable
    {
        private readonly DataManager D = new DataManager();
        private readonly bool oldRealTimeCalc = ConfigManager.GetInstance().Setting.IsRealTimeCalc;
        private string answer = "OK";
        private string shown = "";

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

            ConvertMain.Kurikoshi(D);

            Assert.Equal(1, D["X_SHINKOKUKBNkubunCD"].I);
            Assert.Equal("0", D["K01000_T_1_1_2"].S);
            Assert.Equal(9, D["C06430_T_2_3_1"].I);
            Assert.Equal("5.6.4.1-5.7.3.31", Period());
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
            DataRow city = City("札幌市", "北海道", "011002");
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
        }

        [Fact]
        public void TheTaxRateImportFillsTheMunicipalitiesFromTheMaster()
        {
            Master();
            Return(0);
            Capital(10000000m);
            DataRow city = City("札幌市", "北海道", "011002");

            Import();

            Assert.Equal(50000m, city["C39"]);
            Assert.Equal(6.0m, city["C28"]);
            Assert.Contains("HOJIN150", shown);
        }

        // ---- the rules the jobs rest on ----

        [Fact]
        public void CarryingAnEstimatedReturnForwardRestoresTheStandardMenuAndKeepsItsPeriod()
        {
            FinalReturnNeedingAnEstimatedReturn();
            ConvertMain.Yotei(D);

            ConvertMain.Kurikoshi(D);

            Assert.Equal(1, D["X_SHINKOKUKBNkubunCD"].I);
            Assert.Equal("5.7.4.1-5.8.3.31", Period());
            Assert.Null(D.T.Tables["MainMenuBK"]);
            Assert.Equal(1, D.T.Tables["MainMenu"].Select("ID = 'H01010' AND KUBUN = 'HOJIN'").Length);
            Assert.Equal(0, D.T.Tables["MainMenu"].Select("ID = 'H18000'").Length);
        }

        [Fact]
        public void AnEstimatedReturnNotAskedForIsMadeOnlyWhenTheUserAgrees()
        {
            Return(0);
            answer = "HOJIN022Cancel";

            Assert.Throws<LambdaCancelException>(() => ConvertMain.Yotei(D));

            Assert.Contains("HOJIN022", shown);
            Assert.Equal(1, D["X_SHINKOKUKBNkubunCD"].I);
            Assert.Null(D.T.Tables["MainMenuBK"]);
        }

        [Fact]
        public void TheTaxRateImportPicksTheEntriesOfThePeriodAndTheCapital()
        {
            Master();
            Return(0);
            D["X_JIGYONENDOFROMyy"].C = 5;
            D["X_JIGYONENDOTOyy"].C = 6;
            Capital(200000000m);
            DataRow city = City("札幌市", "北海道", "011002");
            City("架空町", "大阪", "999999");

            Import();

            // A period starting before R6.4.1 takes the open-ended per-capita entry.
            Assert.Equal(10000m, city["C39"]);
            Assert.Equal(8.4m, city["C28"]);
            Assert.Contains("HOJIN148", shown);
        }

        [Fact]
        public void TheTaxRateImportAsksBeforeOverwritingTheRateItWrites()
        {
            Master();
            Return(0);
            D.InvokeEvent = false;
            D["CKKISO_T_1_1_7"].S = "該当";     // a corporation divided among municipalities
            D.InvokeEvent = true;
            DataRow city = City("札幌市", "北海道", "011002");
            city["C29"] = 7.0m;
            answer = "HOJINNo";

            Import();

            Assert.Equal("HOJIN146 ", shown);
            Assert.Equal(7.0m, city["C29"]);
        }

        [Fact]
        public void TheDefaultPostingTableHasBooleanKindsAndNamesTheBalanceRows()
        {
            TenkiManager.Load(D);
            TenkiManager.SetDefaultTable(D);

            DataTable tenki = D.T.Tables["TENKI"];
            Assert.Equal(typeof(bool), tenki.Columns["IncreaseType"].DataType);
            Assert.True(tenki.Select("AddType = True").Length > 0);
            Assert.Equal("減価償却超過額", TenkiManager.GetDefaultItem5Value("減価償却超過額認容額", false));
            Assert.Equal("未知の項目", TenkiManager.GetDefaultItem5Value("未知の項目", true));
        }

        /// <summary>The capital entered in 別表五(一) (H05010) and what CKYOTU works out from it.</summary>
        private void Capital(decimal amount)
        {
            D.InvokeEvent = false;
            D["H05010_T_3_5_1"].C = amount;
            D.ForcedInvokeCalculate("CKYOTU");
            D.InvokeEvent = true;
        }

        /// <summary>
        /// Puts the test master where the import reads it, beside the running program (Application.StartupPath, which
        /// test runs share): written whole under another name and renamed, and left there.
        /// </summary>
        private static void Master()
        {
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "convert", "TaxRateMaster.xml");
            string target = Path.Combine(Application.StartupPath, "TaxRateMaster.xml");
            if (File.Exists(target) && File.ReadAllText(target) == File.ReadAllText(source)) return;
            string temp = target + "." + Guid.NewGuid().ToString("N");
            File.Copy(source, temp);
            try
            {
                if (File.Exists(target)) File.Replace(temp, target, null); else File.Move(temp, target);
            }
            catch (IOException)
            {
                // Another run put the same file there first.
                File.Delete(temp);
            }
        }

        /// <summary>
        /// The C200001 row of a municipality: an office entered in CJIGYO1, the row C20000 makes of it, and its city code.
        /// </summary>
        private DataRow City(string name, string prefecture, string code)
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
            DataRow row = D.T.Tables["C200001"].Select("C1 = '" + name + "'").Single();
            row["C401"] = code;
            D.InvokeEvent = true;
            return row;
        }

        /// <summary>Clicks the import button of the C20001 screen.</summary>
        private void Import()
        {
            shown = "";
            using (Table_C20001 screen = new Table_C20001(D))
            {
                screen.Show();
                screen.Controls.OfType<Button>().Single(b => b.Text == "税率取込").PerformClick();
            }
        }
    }
}
