/*
 * Prints table H130401 through PrintClassWithDgv, passing the drawing class only as a Type. That
 * class adds nothing to DrawClassWithDgv, so all behaviour comes from the base.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Drawing;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH13040 : PrintClassWithDgv
    {
        public PrintH13040(string id, DataManager dm)
            : base(id, dm, typeof(DrawH13040), "H130401", "")
        {
        }

        private class DrawH13040 : PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH13040(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
}
