/*
 * Prints the table named by the id plus "1" at four rows per page, and flags one detail field
 * through a zero-condition handler.
 */
using System.Data;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Drawing;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH12130 : PrintClass
    {
        public PrintH12130(string id, DataManager dm)
            : base(id, dm)
        {
            this.DrawClasses.Add(new DrawH12130(this.ID, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawH12130 : HojinDrawClass
        {
            public DrawH12130(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                string fullTableName = id + "1";
                int cnt = 4;
                int recordCount = PrintUtility.RecordCount(dm.T.Tables[fullTableName], "");
                if (recordCount > 0)
                {
                    // For example, 9 rows give (9+3)/4 = 3 pages.
                    this.MaxPageNo = (recordCount + cnt - 1) / cnt;
                }

                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm.T.Tables[fullTableName].Select("", "VIEWIDX");

                this.onJyokenZero += new DrawClass.JyokenZero(Zero);
            }
            /// <summary>
            /// Returns true only for H12130_D_1_C21 when column C20 of row recno is non-zero.
            /// Because &amp;&amp; short-circuits, C20 is read only for that field, and other fields
            /// never touch DataRows.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                return fieldname.ToString() == "H12130_D_1_C21" && (decimal)this.DataRows[0][recno]["C20"] != 0;
            }
        }

    }
}
