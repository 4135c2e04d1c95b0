/*
 * Prints table H120101 through PrintClassWithDgv, passing the drawing class only as a Type. That
 * class adds nothing to DrawClassWithDgv, so all behaviour comes from the base.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Drawing;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH12010 : PrintClassWithDgv
    {
        public PrintH12010(string id, DataManager dm)
            : base(id, dm, typeof(DrawH12010), "H120101", "")
        {
        }

        private class DrawH12010 : PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH12010(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
}
