/*
 * Address-label print dialog that lists one checkbox per prefectural and municipal office in
 * display order and turns the checked ones into at most two label print jobs. Each item ID joins a
 * print ID and the row's VIEWIDX with a colon; PrintClasses splits it back into a selection flag
 * array per print ID.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// あて名印刷：都道府県（C060001）と市町村（C200001）の提出先ごとにあて名を印刷します。
    /// </summary>
    public class PrintAtenaDialog : PrintSelectDialog
    {
        public PrintAtenaDialog()
        {
            Text = "あて名印刷";
        }

        protected override void AddItems()
        {
            // The table names here must match the mapping in PrintClasses, or checked offices
            // would select the wrong rows.
            AddOffices("NFUKEN", "C060001", "C2");
            AddOffices("NATENA", "C200001", "C1");
        }

        /// <summary>提出先を表示順に加えます（IDに表の表示順を付けます）。</summary>
        private void AddOffices(string id, string table, string nameColumn)
        {
            DataTable offices = DataManager.T.Tables[table];
            // Only the first RecordCount rows in VIEWIDX order are offered.
            foreach (DataRow row in offices.Select("", "VIEWIDX").Take(PrintUtility.RecordCount(offices, "")))
            {
                // For example, the third municipal office gets ID "NATENA:3".
                items.Items.Add(new Item(id + ":" + row["VIEWIDX"], row[nameColumn].ToString()));
            }
        }

        /// <summary>都道府県・市町村それぞれ、チェックした提出先のあて名を印刷します。</summary>
        protected override IEnumerable<PrintClass> PrintClasses()
        {
            foreach (string id in new string[] { "NFUKEN", "NATENA" })
            {
                // Same pairing of print ID and table as in AddItems.
                string table = id == "NFUKEN" ? "C060001" : "C200001";
                // One slot more than the record count, sized like the arrays PrintB4Dialog passes.
                bool[] selected = new bool[PrintUtility.RecordCount(DataManager.T.Tables[table], "") + 1];
                foreach (Item item in items.CheckedItems.Cast<Item>().Where(i => i.ID.StartsWith(id + ":")))
                {
                    // The text after the colon is the VIEWIDX; "NATENA:3" sets slot 2, so VIEWIDX
                    // is used as a one-based position.
                    selected[int.Parse(item.ID.Substring(id.Length + 1)) - 1] = true;
                }
                // A job is created only when at least one office of that kind is checked.
                if (!selected.Any(s => s)) continue;
                PrintNATENA printClass = new PrintNATENA(id, DataManager);
                printClass.SetSelectedItems(selected);
                yield return printClass;
            }
        }
    }
}
