/*
 * Prints the same three-rows-per-page layout as PrintH08030, but always reads table H080301
 * whatever id is given, and adds a zero-condition handler. The handler is registered after
 * DataRows is filled, because it reads DataRows[0] by record number.
 */
using System.Data;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Drawing;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH08031 : PrintClass
    {
        public PrintH08031(string id, DataManager dm)
            : base(id, dm)
        {
            this.DrawClasses.Add(new DrawH08031(this.ID, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawH08031 : HojinDrawClass
        {
            public DrawH08031(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                string fullTableName = "H080301";
                int cnt = 3;
                int recordCount = PrintUtility.RecordCount(dm.T.Tables[fullTableName], "");
                if (recordCount > 0)
                {
                    this.MaxPageNo = (recordCount + cnt - 1) / cnt;
                }

                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm.T.Tables[fullTableName].Select("", "VIEWIDX");

                this.onJyokenZero += new DrawClass.JyokenZero(Zero);
            }
            /// <summary>
            /// Returns true for the four listed detail fields when their source value in row recno
            /// is non-zero, e.g. C29 checks C26 + C27, so 5 and -5 give false. Every other field
            /// gives false. Each source column must hold a non-null decimal, or the unboxing cast
            /// throws.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H08030_D_1_C29":
                        return ((decimal)this.DataRows[0][recno]["C26"] + (decimal)this.DataRows[0][recno]["C27"]) != 0;
                    case "H08030_D_1_C47":
                        return ((decimal)this.DataRows[0][recno]["C40"] + (decimal)this.DataRows[0][recno]["C41"]) != 0;
                    case "H08030_D_1_C30":
                        return ((decimal)this.DataRows[0][recno]["C24"]) != 0;
                    case "H08030_D_1_C33":
                        return ((decimal)this.DataRows[0][recno]["C31"]) != 0;
                }
                return false;
            }
        }
    }
}
