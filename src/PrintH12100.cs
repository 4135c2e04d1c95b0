/*
 * Prints the table named by the id plus "1" at five rows per page, and rewrites the text of one
 * field before it is drawn.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Drawing;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH12100 : PrintClass
    {
        public PrintH12100(string id, DataManager dm)
            : base(id, dm)
        {
            this.DrawClasses.Add(new DrawH12100(this.ID, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawH12100 : HojinDrawClass
        {
            public DrawH12100(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                string fullTableName = id + "1";
                int cnt = 5;
                int recordCount = PrintUtility.RecordCount(dm.T.Tables[fullTableName], "");
                if (recordCount > 0)
                {
                    // With five rows per page, 12 rows give (12+4)/5 = 3 pages; no rows leave
                    // MaxPageNo at the base class's value.
                    this.MaxPageNo = (recordCount + cnt - 1) / cnt;
                }

                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm.T.Tables[fullTableName].Select("", "VIEWIDX");

                this.onProcessData += new DrawClass.ProcessData(ConvertUnicode);
            }

            /// <summary>
            /// Only field UNICOD_T_1_1_1 is changed. Every question mark in each of its text lines
            /// is replaced by 塡, so a literal question mark in that field cannot be printed. Other
            /// fields pass through unchanged.
            /// </summary>
            private void ConvertUnicode(ref OutRecClass outrec_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "UNICOD_T_1_1_1":
                        for (int i = 0; i < outrec_.Text.Length; i++)
                        {
                            outrec_.Text[i] = outrec_.Text[i].Replace("?", "塡");
                        }
                        break;
                }
            }
        }

    }
}
