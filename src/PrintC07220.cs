/*
 * Prints the C07220 list form from the table named by the form id plus "1", with rows sorted by
 * VIEWIDX and nineteen rows to a page. One draw object holds the rows, sets the page count and
 * attaches a Zero test that checks only whether the row at recno has a C1 value.
 */
using System;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    class PrintC07220:PrintClass
    {
        public PrintC07220(string id, DataManager dm) : base(id, dm)
        {
            DrawClasses.Add(new DrawC07220(id, PrintHojin.PRINTDATADLL, dm));
        }

        class DrawC07220 : HojinDrawClass
        {
            public DrawC07220(string id, string printdll, DataManager dm) : base(id, printdll, dm)
            {
                String tableId = string.Format("{0}1", id);
                DataTable table = dm.T.Tables[tableId];
                DataRows = new DataRow[1][];
                DataRows[0] = table.Select("", "VIEWIDX");
                int rowcount = PrintUtility.RecordCount(table,"");
                int maximumRow = 19;//タイトルを除いた表示行

                // Ceiling division with a floor of one page: 0 rows give 1 page, 19 rows give 1,
                // and 20 rows give (20 + 18) / 19 = 2.
                MaxPageNo = Math.Max((rowcount + maximumRow - 1) / maximumRow, 1);

                onJyokenZero += new JyokenZero(Zero);
            }

            //
            //外部印刷
            //判定（印刷不要）
            //
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {

                switch (fieldname.ToString())
                {
                    //事業所コードと金額
                    case "C07220_D_1_C2":
                    case "C07220_D_1_C3":
                    case "C07220_D_1_C5":
                    case "C07220_D_1_C6":
                        // The office code and amount fields give false for a row with an empty C1.
                        return DataRows[0][recno]["C1"].ToString() != "";
                    default:
                        return false;
                }
            }
        }
    }
}
