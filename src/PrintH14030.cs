/*
 * Prints the table named by the id plus "1" at four rows per page, sizing the job with its own
 * RecordCount instead of PrintUtility's. That count ignores trailing rows whose C columns are all
 * zero or empty, so blank rows at the end of the sorted table add no pages. All rows are still
 * loaded into DataRows[0].
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Drawing;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH14030 : PrintClass
    {
        public PrintH14030(string id, DataManager dm)
            : base(id, dm)
        {
            this.DrawClasses.Add(new DrawH14030(this.ID, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawH14030 : HojinDrawClass
        {
            public DrawH14030(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                string fullTableName = id + "1";
                int cnt = 4;
                int recordCount = RecordCount(dm.T.Tables[fullTableName], "");
                if (recordCount > 0)
                {
                    // For example, a count of 6 gives (6+3)/4 = 2 pages, and a count of 0 leaves
                    // MaxPageNo at the base class's value.
                    this.MaxPageNo = (recordCount + cnt - 1) / cnt;
                }

                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm.T.Tables[fullTableName].Select("", "VIEWIDX");
            }
            /// <summary>
            /// Returns the 1-based position, in VIEWIDX order, of the last row that has any
            /// non-empty column whose name starts with C, or 0 if no row has one. For example, if
            /// rows 4 and 5 of 5 hold only zeros and empty strings and row 3 has C8 = "12", the
            /// result is 3.
            /// </summary>
            private int RecordCount(System.Data.DataTable table, string filter)
            {
                DataRow[] dr = table.Select(filter, "VIEWIDX");
                // Walking backwards lets the first hit end the search; i is one above the array
                // index.
                for (int i = dr.Length; i > 0; i--)
                {
                    bool isHit = false;
                    foreach (System.Data.DataColumn c in table.Columns)
                    {
                        // Only columns whose name starts with an upper-case C are tested. Columns
                        // of types other than the integers, decimal, string and byte leave isHit
                        // false.
                        if (c.ColumnName[0] == 'C')
                        {
                            if (c.DataType.Equals(typeof(Int16)) || c.DataType.Equals(typeof(Int32)) || c.DataType.Equals(typeof(Int64)))
                            {
                                // The value is converted to Int64 so every integer width is
                                // compared with zero by value. DBNull counts as empty.
                                isHit = !(dr[i - 1][c.ColumnName] is DBNull) && Convert.ToInt64(dr[i - 1][c.ColumnName]) != 0;
                            }
                            else if (c.DataType.Equals(typeof(Decimal)))
                            {
                                // Decimal equality is by value, so 0.00M also counts as empty.
                                isHit = dr[i - 1][c.ColumnName].Equals(0M) == false;
                            }
                            else if (c.DataType.Equals(typeof(string)))
                            {
                                switch (c.ColumnName)
                                {
                                    case "C8":
                                    case "C11":
                                    case "C12":
                                    case "C13":
                                    case "C14":
                                        decimal r;
                                        // These columns count as empty when they parse as zero,
                                        // e.g. "0" or "0.00", and as filled when they hold
                                        // non-numeric text.
                                        if (decimal.TryParse(dr[i - 1][c.ColumnName].ToString(), out r))
                                        {
                                            isHit = r != 0;
                                        }
                                        else
                                        {
                                            isHit = dr[i - 1][c.ColumnName].ToString() != "";
                                        }
                                        break;
                                    default:
                                        // DBNull gives an empty string here, so a null counts as
                                        // empty.
                                        isHit = dr[i - 1][c.ColumnName].ToString() != "";
                                        break;
                                }
                            }
                            else if (c.DataType.Equals(typeof(byte)))
                            {
                                isHit = dr[i - 1][c.ColumnName].Equals((byte)0) == false;
                            }
                            if (isHit)
                                return i;
                        }
                    }
                }
                return 0;
            }

        }

    }
}
