/*
 * Tax payment slip print dialog offering three fixed slips and creating one print job per checked
 * slip. The national slip is given -1 as its selection, while the prefectural and municipal slips
 * get every office plus the total selected.
 */
using System.Collections.Generic;
using System.Linq;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 個別納付書（Ｂ４）：法人税・地方法人税、都道府県民税・事業税、市町村民税の納付書を印刷します。
    /// </summary>
    public class PrintB4Dialog : PrintSelectDialog
    {
        public PrintB4Dialog()
        {
            Text = "納付書B4印刷";
        }

        protected override void AddItems()
        {
            items.Items.Add(new Item("NHOJIN", "法人税・地方法人税納付書"));
            items.Items.Add(new Item("NFUKE1", "都道府県民税・事業税納付書"));
            items.Items.Add(new Item("NSICHO", "市町村民税納付書"));
        }

        /// <summary>
        /// 都道府県・市町村の納付書は、事業所ごとと累計を全て印刷します。
        /// </summary>
        protected override IEnumerable<PrintClass> PrintClasses()
        {
            foreach (Item item in items.CheckedItems)
            {
                // The print class is chosen by the item ID through PrintHojin.Load.
                PrintClass printClass = PrintHojin.Load(item.ID, DataManager, false);
                if (item.ID == "NHOJIN")
                {
                    // The national slip passes -1 as its selection value instead of an office
                    // array.
                    printClass.SetSelectedItems(-1);
                }
                else
                {
                    string table = item.ID == "NSICHO" ? "C200001" : "C060001";
                    // Every flag is true, count plus one long, so each office and the extra total
                    // slot are printed; for 3 offices that is 4 true values.
                    printClass.SetSelectedItems(Enumerable.Repeat(true, PrintUtility.RecordCount(DataManager.T.Tables[table], "") + 1).ToArray());
                }
                yield return printClass;
            }
        }
    }
}
