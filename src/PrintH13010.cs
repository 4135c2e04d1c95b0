/*
 * Prints table H130101 through PrintClassWithDgv, passing the drawing class only as a Type. That
 * class adds nothing to DrawClassWithDgv, so all behaviour comes from the base.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Drawing;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH13010 : PrintClassWithDgv
    {
        public PrintH13010(string id, DataManager dm)
            : base(id, dm, typeof(DrawH13010), "H130101", "")
        {
        }

        private class DrawH13010 : PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH13010(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {

            }
        }
    }
}
