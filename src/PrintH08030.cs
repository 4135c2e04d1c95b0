/*
 * Sets up a print job with one drawing class whose rows come from the table named by the id plus
 * "1", sorted by VIEWIDX, with three rows to a page.
 */
using System.Data;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Drawing;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH08030 : PrintClass
    {
        public PrintH08030(string id, DataManager dm)
            : base(id, dm)
        {
            this.DrawClasses.Add(new DrawH08030(this.ID, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawH08030 : HojinDrawClass
        {
            public DrawH08030(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                string fullTableName = id + "1";
                int cnt = 3;
                int recordCount = PrintUtility.RecordCount(dm.T.Tables[fullTableName], "");
                if (recordCount > 0)
                {
                    // The page count is the row count rounded up to whole groups of three, e.g. 7
                    // rows give (7+2)/3 = 3 pages; with no rows MaxPageNo keeps the base class's
                    // value.
                    this.MaxPageNo = (recordCount + cnt - 1) / cnt;
                }

                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm.T.Tables[fullTableName].Select("", "VIEWIDX");
            }
        }
    }
}
