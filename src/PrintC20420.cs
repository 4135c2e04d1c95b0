/*
 * Prints one detail table in pages of 19 rows. Its zero-fill rule returns true for amount columns
 * only on rows that have a C1 value, and it trims the decimal text of column C4.
 */
using System;
using System.Data;
using Hand.Fendevio.UT;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    class PrintC20420 : PrintClass
    {
        public PrintC20420(string id, DataManager dm)
            : base(id, dm)
        {
            this.DrawClasses.Add(new DrawC20420(id, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawC20420 : HojinDrawClass
        {
            public DrawC20420(string id, string printdll, DataManager dm)
                : base(id, printdll, dm)
            {
                string Dai1TableId = string.Format("{0}1", id);

                DataTable table1 = dm.T.Tables[Dai1TableId];

                this.DataRows = new DataRow[1][];
                this.DataRows[0] = table1.Select("", "VIEWIDX");

                int recordCount = PrintUtility.RecordCount(table1, "");
                int maxRow = 19;

                // The page count is the ceiling of recordCount / 19 with a minimum of one: 0 or 19
                // records give 1 page, and 20 records give 2.
                this.MaxPageNo = Math.Max((recordCount + maxRow -1) / maxRow, 1);

                this.onJyokenZero += this.Zero;
                this.onJudgeJyoken += JyokenPrint;
            }

            // 0埋め判定
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                string fieldStr = fieldname.ToString();

                switch (fieldStr)
                {
                    case "C20420_D_1_C2":
                    case "C20420_D_1_C3":
                    case "C20420_D_1_C5":
                    case "C20420_D_1_C6":
                        // C2, C3, C5 and C6 return true only on rows whose C1 is non-empty.
                        return DataRows[0][recno]["C1"].ToString() != "";
                }

                return false;
            }

            // 端数をなおす
            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                if (outrec.FieldName.ToString() == "C20420_D_1_C4")
                {
                    string text = outrec.Text[0];
                    if (text.IndexOf('.') != -1)
                    {
                        // Trailing zeros after the point are removed, keeping at least one digit:
                        // "12.500" becomes "12.5" and "3.000" becomes "3.0". Text without a point
                        // is left unchanged.
                        text = text.TrimEnd('0');
                        if (text.EndsWith("."))
                            text += "0";

                        outrec.Text[0] = text;
                    }
                }
            }
        }
    }
}
