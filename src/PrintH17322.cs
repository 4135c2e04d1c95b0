/*
 * Prints a grid-based form from table "H173221". The nested drawer passes its id, print data,
 * DataManager and table name to DrawClassWithDgv and adds no handlers.
 */
namespace Hand.Fendevio.Hojin37
{
    public class PrintH17322
        : PrintClassWithDgv
    {
        public PrintH17322(string id, Hand.Fendevio.Lambda.DataManager dm)
            : base(id, dm, typeof(DrawH17322), "H173221", "")
        { }

        private class DrawH17322 : Hand.Fendevio.Hojin37.PrintClassWithDgv.DrawClassWithDgv
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public DrawH17322(string id, string printDll, Hand.Fendevio.Lambda.DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            { }
        }
    }

}
