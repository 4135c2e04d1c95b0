/*
 * Prints a grid-based form from table "H173201". The nested drawer passes its id, print data,
 * DataManager and table name to DrawClassWithDgv and adds no handlers.
 */
namespace Hand.Fendevio.Hojin37
{
    public class PrintH17321
        : PrintClassWithDgv
    {
        public PrintH17321(string id, Hand.Fendevio.Lambda.DataManager dm)
            : base(id, dm, typeof(DrawH17321), "H173201", "")
        { }

        private class DrawH17321 : Hand.Fendevio.Hojin37.PrintClassWithDgv.DrawClassWithDgv
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public DrawH17321(string id, string printDll, Hand.Fendevio.Lambda.DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            { }
        }
    }

}
