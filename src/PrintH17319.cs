/*
 * Prints a grid-based form from table "H173191". The nested drawer only forwards its arguments to
 * DrawClassWithDgv and adds no handlers.
 */
namespace Hand.Fendevio.Hojin37
{
    public class PrintH17319
        : PrintClassWithDgv
    {
        public PrintH17319(string id, Hand.Fendevio.Lambda.DataManager dm)
            : base(id, dm, typeof(DrawH17319), "H173191", "")
        { }

        private class DrawH17319
            : Hand.Fendevio.Hojin37.PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH17319(string id, string printDll, Hand.Fendevio.Lambda.DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
}
