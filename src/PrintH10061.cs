/*
 * Prints two detail tables, H100601 and H100602, with one drawing class at three rows per page
 * each, and sizes the job by whichever table needs more pages. DataRows holds both sorted row sets
 * at index 0 and 1, and the zero handler picks one of them by field name.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Drawing;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH10061 : PrintClass
    {
        public PrintH10061(string id, DataManager dm)
            : base(id, dm)
        {
            this.DrawClasses.Add(new DrawH10061(this.ID, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawH10061 : HojinDrawClass
        {
            public DrawH10061(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {

                string fullTableName = "H100601";
                string fullTableName2 = "H100602";
                int cnt = 3;

                int recordCount = PrintUtility.RecordCount(dm.T.Tables[fullTableName], "");
                if (recordCount > 0)
                {
                    this.MaxPageNo = (recordCount + cnt - 1) / cnt;
                }
                recordCount = PrintUtility.RecordCount(dm.T.Tables[fullTableName2], "");
                if (recordCount > 0)
                {
                    // The second table can only raise the page count, e.g. 4 and 8 rows give 2 and
                    // 3 pages, so MaxPageNo becomes 3. An empty table leaves the count unchanged.
                    this.MaxPageNo = Math.Max(this.MaxPageNo, (recordCount + cnt - 1) / cnt);
                }

                this.DataRows = new DataRow[2][];
                this.DataRows[0] = dm.T.Tables[fullTableName].Select("", "VIEWIDX");
                this.DataRows[1] = dm.T.Tables[fullTableName2].Select("", "VIEWIDX");

                // 0ゼロのときにアスタリスク表示
                onJyokenZero += new DrawClass.JyokenZero(Zero);
            }
            /// <summary>
            /// Detail block 1 reads DataRows[0] and block 2 reads DataRows[1]. Each returns true
            /// when C12 of row recno is a non-zero decimal.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H10060_D_1_C14":
                        return (decimal)this.DataRows[0][recno]["C12"] != 0;

                    case "H10060_D_2_C14":
                        return (decimal)this.DataRows[1][recno]["C12"] != 0;
                }
                return false;
            }
        }
    }
}
