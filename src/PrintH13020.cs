/*
 * Prints table H130201 through PrintClassWithDgv and adds a zero-condition handler for one field.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Drawing;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH13020 : PrintClassWithDgv
    {
        public PrintH13020(string id, DataManager dm)
            : base(id, dm, typeof(DrawH13020), "H130201", "")
        {
        }

        private class DrawH13020 : PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH13020(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
                onJyokenZero += new DrawClass.JyokenZero(Zero);
            }
            /// <summary>
            /// Returns true only for H13020_D_1_C38 when decimal column C15 of row recno is
            /// non-zero. Because of &amp;&amp;, no row is read for any other field.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                return fieldname.ToString() == "H13020_D_1_C38" && (decimal)this.DataRows[0][recno]["C15"] != 0;
            }
        }
    }
}
