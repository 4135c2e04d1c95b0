using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Hojin37;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Xunit;

// The tests open the program's windows (modal dialogs found through Application.OpenForms), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Hojin37.Tests
{
    /// <summary>The print jobs of the toolbar (印刷プレビュー, 白紙印刷, 納付書B4印刷, OCR印刷, あて名印刷) through PrintHojin, then the rules they rest on.</summary>
    public class PrintTests : IDisposable
    {
        private readonly string printFolder = Path.Combine(Path.GetTempPath(), "Hojin37PrintTests", Guid.NewGuid().ToString("N"));
        private readonly DataManager dm = new DataManager { InvokeEvent = false };

        public PrintTests()
        {
            Environment.SetEnvironmentVariable("HOJIN37_PRINT_DIR", printFolder);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("HOJIN37_PRINT_DIR", null);
            MessageManager.Responder = null;
            if (Directory.Exists(printFolder)) Directory.Delete(printFolder, true);
        }

        /// <summary>Runs act on the dialog of type T once the job shows it (act closes it, which ends the job's modal loop).</summary>
        private static void OnDialog<T>(Action<T> act) where T : Form
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                Application.Idle -= idle;
                act(form);
            };
            Application.Idle += idle;
        }

        /// <summary>The text of the pages a preview shows.</summary>
        private string Preview(string id, int row)
        {
            string text = null;
            OnDialog<Hand.Fendevio.Hojin37.PrintPreviewDialog>(d =>
            {
                text = string.Join("\n", ((HandDocument)d.Document).PageTexts);
                d.Close();
            });
            new PrintHojin(dm).Preview(id, row);
            return text;
        }

        /// <summary>Checks the dialog's items whose names are given (all others unchecked) and prints.</summary>
        private static void PrintFrom(PrintSelectDialog dialog, params string[] names)
        {
            CheckedListBox items = dialog.Controls.OfType<CheckedListBox>().Single();
            for (int i = 0; i < items.Items.Count; i++) items.SetItemChecked(i, names.Contains(items.Items[i].ToString()));
            dialog.AcceptButton.PerformClick();
        }

        /// <summary>The text of the pages printed into the print folder, in page order.</summary>
        private string Printed()
        {
            return Directory.Exists(printFolder)
                ? string.Join("\n", Directory.GetFiles(printFolder, "*.txt").OrderBy(f => f, StringComparer.Ordinal).Select(File.ReadAllText))
                : string.Empty;
        }

        /// <summary>A return as the user makes it: 法人名 and fiscal year on 基本情報, two offices, then 再計算 (which sets the other company items).</summary>
        private void MakeReturn()
        {
            dm["X_NOZEISHANM"].S = "株式会社テスト";
            dm["K01000_T_1_1_60"].S = "令和";
            dm["X_JIGYONENDOFROMyy"].I = 7; dm["X_JIGYONENDOFROMmm"].I = 4; dm["X_JIGYONENDOFROMdd"].I = 1;
            dm["K01000_T_1_1_61"].S = "令和";
            dm["X_JIGYONENDOTOyy"].I = 8; dm["X_JIGYONENDOTOmm"].I = 3; dm["X_JIGYONENDOTOdd"].I = 31;
            AddRow("CJIGYO1", 1, "C3", "1", "C1", "札幌支店", "C5", "札幌市");
            AddRow("CJIGYO1", 2, "C3", "1", "C1", "小樽支店", "C5", "小樽市");
            CalculateMain.AllExecute(dm, EventArgs.Empty);
        }

        private DataRow AddRow(string table, int viewIdx, params object[] columnValues)
        {
            DataRow row = dm.T.Tables[table].NewRow();
            row["VIEWIDX"] = viewIdx;
            for (int i = 0; i < columnValues.Length; i += 2) row[(string)columnValues[i]] = columnValues[i + 1];
            dm.T.Tables[table].Rows.Add(row);
            return row;
        }

        /// <summary>
        /// 印刷プレビュー on a return that holds the company items: the form's values as its print class formats them, the form again after
        /// the 処理選択 button has run the main window's handler, and of a grid form a page per row, or only the selected row.
        /// </summary>
        [Fact]
        public void PreviewShowsTheFormsValuesAsItsPrintClassFormatsThem()
        {
            MakeReturn();
            dm["H06030_T_1_1_9"].S = "12.0";
            dm["H06030_T_1_2_1"].C = 1234567m;
            AddRow("H090201", 1, "C17", 111m);
            AddRow("H090201", 2, "C17", 222m);
            AddRow("H090201", 3);   // an empty last row adds no page
            var print = new PrintHojin(dm) { ProcessSelectButtonEnabled = true };
            print.Option1_Click += (sender, e) => dm["H06030_T_1_1_9"].S = "8.0";
            string pages = null, again = null;
            OnDialog<Hand.Fendevio.Hojin37.PrintPreviewDialog>(d =>
            {
                pages = string.Join("\n", ((HandDocument)d.Document).PageTexts);
                d.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "処理選択").PerformClick();
                again = string.Join("\n", ((HandDocument)d.Document).PageTexts);
                d.Close();
            });

            print.Preview("H06030", -1);
            string all = Preview("H09020", -1);
            string selected = Preview("H09020", 2);

            Assert.Contains("X_NOZEISHANM  株式会社テスト", pages);
            Assert.Contains("H06030_T_1_1_9  12％", pages);
            Assert.Contains("H06030_T_1_2_1  1,234,567", pages);
            Assert.Contains("H06030_T_1_1_9  8％", again);
            Assert.Contains("H09020_D_1_C17  111", all);
            Assert.Contains("1/2", all.Split('\n')[0]);
            Assert.DoesNotContain("111", selected);
            Assert.Contains("H09020_D_1_C17  222", selected);
        }

        /// <summary>印刷プレビュー of the balance sheet, of the P&amp;L (extended items only with a value: setting 1) and of the statement of changes in equity once amounts are typed.</summary>
        [Fact]
        public void StatementsPreviewWithTheAmountsTyped()
        {
            dm.MessageMan = new MessageManager();
            MessageManager.Responder = (id, title, text, buttons) => throw new Exception(text);
            XBRLManager.SetHinagataXBRLDataSet(dm, new DataSet());   // the statements' rows, as the import brings them
            dm.T.Tables["XBRLBS"].Select("ElementName = 'CashAndDeposits'")[0]["Value"] = "1200";
            dm.T.Tables["XBRLPL"].Select("ElementName = 'InterestIncomeNOI'")[0]["Value"] = "30";
            dm.T.Tables["XBRLSE"].Select("ElementName = 'CapitalStockBeginning'")[0]["Value"] = "1000";
            dm["DZAIMU_T_3_1_1"].I = 1;

            string bs = Preview("DZAIMU", 0), pl = Preview("DZAIMU", 1), se = Preview("DZAIMU", 3);

            Assert.Contains("XBRLBS_UserValue  1,200", bs);
            Assert.Contains("現金及び預金", bs);   // the whole name: the print drops only the template's padding
            Assert.Contains("受取利息", pl);
            Assert.Contains("XBRLPL_UserValue  30", pl);
            Assert.Contains("XBRLPL_ElementName  OperatingIncome", pl);   // the subtotal above the entered item, found by its Level
            Assert.Contains("XBRLSE_UserValue  1,000", se);
        }

        /// <summary>白紙印刷 prints the forms chosen from those the menu shows, a per-office form once per office.</summary>
        [Fact]
        public void BlankFormPrintPrintsTheFormsChosenFromTheMenu()
        {
            dm.T.Tables["MainMenu"].Rows.Add("H06030", "HOJIN", "別表六(三)", true);
            dm.T.Tables["MainMenu"].Rows.Add("H06290", "HOJIN", "別表六(二十九)", false);
            dm.T.Tables["MainMenu"].Rows.Add("H06060", "HOJIN", "別表六(六)", true);
            dm.T.Tables["MainMenu"].Rows.Add("C20000", "TIHOU", "第二十号様式", true);
            AddRow("CJIGYO1", 1, "C3", "1", "C5", "札幌市");
            AddRow("C200001", 1, "C1", "札幌市");
            AddRow("C200001", 2, "C1", "小樽市");
            dm["H06030_T_1_1_9"].S = "12.0";
            dm["H06290_T_1_1_1"].C = 777m;
            string[] listed = null;

            OnDialog<PrintHakushiDialog>(d =>
            {
                listed = d.Controls.OfType<CheckedListBox>().Single().Items.Cast<object>().Select(i => i.ToString()).ToArray();
                PrintFrom(d, "別表六(三)", "第二十号様式");
            });
            new PrintHojin(dm).Hakushi();

            Assert.Equal(new[] { "別表六(三)", "第二十号様式" }, listed);   // hidden forms and forms with nothing to print are not offered
            string[] pages = Directory.GetFiles(printFolder, "*.txt").OrderBy(f => f, StringComparer.Ordinal).Select(File.ReadAllText).ToArray();
            Assert.Equal(3, pages.Length);
            Assert.Contains("H06030_T_1_1_9  12％", pages[0]);
            Assert.Contains("札幌市", pages[1]);
            Assert.Contains("小樽市", pages[2]);
            Assert.DoesNotContain("777", Printed());
        }

        [Fact]
        public void B4PaymentSlipsPrintTheAmountWithTheYenMark()
        {
            dm["NHOJIN_T_1_1_8"].C = 12345m;

            OnDialog<PrintB4Dialog>(d => PrintFrom(d, "法人税・地方法人税納付書"));
            new PrintHojin(dm).NofushoB4(null);

            Assert.Contains("NHOJIN_T_1_1_8  \\12345", Printed());
        }

        [Fact]
        public void OcrSlipsPrintEachTaxOnItsOwnSlip()
        {
            dm["NHOJIN_T_1_1_8"].C = 12345m;
            dm["NHOJIN_T_1_1_15"].C = 3000m;

            OnDialog<PrintOCRDialog>(d => PrintFrom(d, "地方法人税OCR納付書"));
            new PrintHojin(dm).OCR();

            Assert.Contains("NHOJIN_T_1_1_15  \\3000", Printed());
            Assert.DoesNotContain("\\12345", Printed());
        }

        [Fact]
        public void AddressPrintPrintsALabelForEachChosenOffice()
        {
            AddRow("C060001", 1, "C2", "東京都");
            AddRow("C060001", 2, "C2", "大阪府");

            OnDialog<PrintAtenaDialog>(d => PrintFrom(d, "大阪府"));
            new PrintHojin(dm).Atena();

            Assert.Contains("大阪府", Printed());
            Assert.DoesNotContain("東京都", Printed());
        }

        /// <summary>A preview that fails, for a form without a print class or while its pages are built, is reported as M64.</summary>
        [Fact]
        public void PreviewFailuresAreReportedAsMessageM64()
        {
            dm.MessageMan = new MessageManager();
            var shown = new List<string>();
            MessageManager.Responder = (id, title, text, buttons) => { shown.Add(id + " " + text); return "OK"; };
            AddRow("C061211", 1, "C2", "本店", "C661", DBNull.Value);   // C06121 prints C701 by C661, which a blank cell fails

            new PrintHojin(dm).Preview("ZZ0000");
            new PrintHojin(dm).Preview("C06121", -1);

            Assert.Equal(2, shown.Count);
            Assert.StartsWith("M64", shown[0]);
            Assert.Contains("（帳票ID：ZZ0000）該当する帳票はありません！", shown[0]);
            Assert.StartsWith("M64", shown[1]);
            Assert.Contains("InvalidCastException", shown[1]);
        }

        [Fact]
        public void ListsWithMoreRowsThanTheFirstPageCarryTheContinuationTotalAndPageTotals()
        {
            var table = new DataTable("T1");
            table.Columns.Add("VIEWIDX", typeof(int)).DefaultValue = 0;
            table.Columns.Add("C1", typeof(decimal)).DefaultValue = 0m;
            for (int i = 1; i <= 12; i++) table.Rows.Add(i, i * 10m);

            DataTable pages = PrintHojin.CreateTempDataTable(table, "", 5, 4, true);

            // first page: 4 rows and the total of the continuation pages; then pages of 3 rows and their total
            int[] codes = pages.Rows.Cast<DataRow>().Select(r => (int)r["VIEWIDX"] < 0 ? (int)r["VIEWIDX"] : 0).ToArray();
            Assert.Equal(new[] { 0, 0, 0, 0, -2, 0, 0, 0, -1, 0, 0, 0, -1, 0, 0, -1, -2 }, codes);
            decimal[] totals = pages.Rows.Cast<DataRow>().Where(r => (int)r["VIEWIDX"] < 0).Select(r => (decimal)r["C1"]).ToArray();
            Assert.Equal(new[] { 680m, 180m, 270m, 230m, 680m }, totals);
        }
    }
}
