/*
 * Builds the blank-form print list from the visible HOJIN and TIHOU menu entries, keeping only
 * those whose print class can be loaded. For the forms listed in OfficeRows, printing walks that
 * form's office table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 白紙印刷：申告書の帳票（法人税・地方税のメニューで選ばれていて、印刷する帳票のあるもの）を白紙に印刷します。
    /// </summary>
    public class PrintHakushiDialog : PrintSelectDialog
    {
        /// <summary>事業所ごとにページを作る帳票と、その事業所の表と行の条件（プレビューでは選んだ行だけを印刷する帳票）</summary>
        private static readonly Dictionary<string, string[]> OfficeRows = new Dictionary<string, string[]>
        {
            { "C20000", new[] { "C200001", "" } },
            { "C20430", new[] { "C200001", "C700 = 0" } },
            { "C06140", new[] { "C060001", "(C150 = 1) OR (C808 = 1) OR (C1068 = 1) OR (C1553 = 1)" } },
        };

        public PrintHakushiDialog()
        {
            Text = "白紙印刷";
        }

        protected override void AddItems()
        {
            // Rows are ordered by KUBUN and then SORT, so HOJIN entries come before TIHOU entries.
            foreach (DataRow row in DataManager.T.Tables["MainMenu"].Select("(KUBUN = 'HOJIN' OR KUBUN = 'TIHOU') AND VISIBLE = true", "KUBUN, SORT"))
            {
                string id = row["ID"].ToString();
                try
                {
                    // The print class is loaded here only as a check: a FormatException drops the
                    // entry from the list.
                    PrintHojin.Load(id, DataManager, false);
                }
                catch (FormatException)
                {
                    continue;   // 印刷する帳票のない画面
                }
                items.Items.Add(new Item(id, row["MEI"].ToString()));
            }
        }

        /// <summary>
        /// チェックした帳票の全ページ：事業所ごとの帳票は事業所ごとに１ページ、その他は帳票の全体です。
        /// </summary>
        protected override IEnumerable<PrintClass> PrintClasses()
        {
            foreach (Item item in items.CheckedItems)
            {
                PrintClass printClass = PrintHojin.Load(item.ID, DataManager, false);
                string[] office;
                // For a form listed in OfficeRows, office[0] names the table and office[1] is the
                // row filter.
                if (OfficeRows.TryGetValue(item.ID, out office))
                {
                    DataTable table = DataManager.T.Tables[office[0]];
                    // The filter narrows the rows, e.g. only C700 = 0 for C20430. RecordCount then
                    // limits how many of the VIEWIDX-ordered rows are used.
                    foreach (DataRow row in table.Select(office[1], "VIEWIDX").Take(PrintUtility.RecordCount(table, office[1])))
                    {
                        // SetSelectedItems is called once for each of these rows, in VIEWIDX
                        // order.
                        printClass.SetSelectedItems((int)row["VIEWIDX"]);
                    }
                }
                else
                {
                    printClass.SetSelectedItems(-1);
                }
                // Classes are loaded lazily, one at a time, as the caller enumerates them.
                yield return printClass;
            }
        }
    }
}
