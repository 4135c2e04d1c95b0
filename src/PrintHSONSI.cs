/*
 * Prints a form from the fixed table HSONSI1, twelve rows a page, sorted by VIEWIDX, with no field
 * handlers of its own.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin37 {
    class PrintHSONSI : PrintClass {

        public PrintHSONSI(string id_, DataManager dm_)
            : base(id_, dm_) {
            this.drawClasses.Add(new DrawHSONSI(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        class DrawHSONSI : HojinDrawClass {
            static readonly string _tableName = "HSONSI1";
            static readonly int _rowLines = 12;


            public DrawHSONSI(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                this.DataRows = new DataRow[1][];

                int recCount = PrintUtility.RecordCount(dm_.T.Tables[_tableName], "");
                if (recCount > 0) {
                    // Ceiling division: 25 records give (25 + 11) / 12 = 3 pages; an empty table
                    // leaves MaxPageNo unchanged.
                    this.MaxPageNo = (recCount + (_rowLines - 1)) / _rowLines;
                }

                this.DataRows[0] = dm_.T.Tables[_tableName].Select("", "VIEWIDX");
            }
        }
    }
}
