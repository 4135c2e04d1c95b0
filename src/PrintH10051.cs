/*
 * Prints from table H100501, the same table PrintH10050 passes, through PrintClassWithDgv, and
 * adds a zero-condition handler whose field names keep the H10050 prefix.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Drawing;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH10051 : PrintClassWithDgv
    {
        public PrintH10051(string id, DataManager dm)
            : base(id, dm, typeof(DrawH10051), "H100501", "")
        {
        }

        private class DrawH10051 : PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH10051(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
                //　0ゼロのときにアスタリスク表示
                onJyokenZero += new DrawClass.JyokenZero(Zero);
            }
            /// <summary>
            /// Each listed field checks the column numbered one below it in row recno, e.g. C409
            /// reads C408 and C511 reads C510. A non-zero decimal gives true, and any other field
            /// gives false. A null in those columns makes the cast throw.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H10050_D_1_C409":
                        return (decimal)DataRows[0][recno]["C408"] != 0;

                    case "H10050_D_1_C413":
                        return (decimal)DataRows[0][recno]["C412"] != 0;

                    case "H10050_D_1_C507":
                        return (decimal)DataRows[0][recno]["C506"] != 0;

                    case "H10050_D_1_C511":
                        return (decimal)DataRows[0][recno]["C510"] != 0;
                }
                return false;
            }
        }
    }
}
