/*
 * Prints table H090201 through PrintClassWithDgv, which gets the drawing class only as a Type, and
 * registers a zero-condition handler for three detail fields.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Drawing;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH09020 : PrintClassWithDgv
    {
        public PrintH09020(string id, DataManager dm)
            : base(id, dm, typeof(DrawH09020), "H090201", "")
        {
        }

        private class DrawH09020 : PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH09020(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
                //　0ゼロのときにアスタリスク表示
                onJyokenZero += new DrawClass.JyokenZero(Zero);

            }
            /// <summary>
            /// Returns true only when the mapped column of sorted row recno is non-zero: C17 reads
            /// C239, C19 reads C17 and C20 reads C139. Unlisted fields give false. These columns
            /// must hold non-null decimals for the cast to succeed.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H09020_D_1_C17":
                        return (decimal)this.DataRows[0][recno]["C239"] != 0;
                    case "H09020_D_1_C19":
                        return (decimal)this.DataRows[0][recno]["C17"] != 0;
                    case "H09020_D_1_C20":
                        return (decimal)this.DataRows[0][recno]["C139"] != 0;
                }
                return false;
            }
        }
    }
}
