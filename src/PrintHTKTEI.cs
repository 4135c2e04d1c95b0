/*
 * Prints a grid-based form from table "HTKTEI1". The nested drawer only forwards its arguments to
 * DrawClassWithDgv and adds no handlers.
 */
namespace Hand.Fendevio.Hojin37
{
    public class PrintHTKTEI : PrintClassWithDgv
    {
        public PrintHTKTEI(string id, Lambda.DataManager dm)
            : base(id, dm, typeof(DrawHTKTEI), "HTKTEI1", "")
        { }

        private class DrawHTKTEI : DrawClassWithDgv
        {
            public DrawHTKTEI(string id, string printDll, Hand.Fendevio.Lambda.DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            { }
        }
    }
}
