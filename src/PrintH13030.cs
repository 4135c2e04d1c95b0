/*
 * Prints table H130301 through PrintClassWithDgv, passing the drawing class only as a Type. That
 * class adds nothing to DrawClassWithDgv, so all behaviour comes from the base.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Drawing;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH13030 : PrintClassWithDgv
    {
        public PrintH13030(string id, DataManager dm)
            : base(id, dm, typeof(DrawH13030), "H130301", "")
        {
        }

        private class DrawH13030 : PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH13030(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
}
