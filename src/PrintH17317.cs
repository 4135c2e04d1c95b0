/*
 * Prints a grid-based form from table "H173171". The nested drawer only forwards its arguments to
 * DrawClassWithDgv and adds no handlers.
 */
namespace Hand.Fendevio.Hojin37
{
    public class PrintH17317
        : PrintClassWithDgv
    {
        public PrintH17317(string id, Hand.Fendevio.Lambda.DataManager dm)
            : base(id, dm, typeof(DrawH17317), "H173171", "")
        { }

        private class DrawH17317
            : Hand.Fendevio.Hojin37.PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH17317(string id, string printDll, Hand.Fendevio.Lambda.DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
}
