/*
 * Prints table H130501 through PrintClassWithDgv, passing the drawing class only as a Type. That
 * class adds nothing to DrawClassWithDgv, so all behaviour comes from the base.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Drawing;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH13050 : PrintClassWithDgv
    {
        public PrintH13050(string id, DataManager dm)
            : base(id, dm, typeof(DrawH13050), "H130501", "")
        {
        }

        private class DrawH13050 : PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH13050(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
}
