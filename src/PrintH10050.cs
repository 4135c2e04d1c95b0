/*
 * Prints table H100501 through PrintClassWithDgv, which gets the drawing class only as a Type. The
 * drawing class adds nothing to its base, so this form has no field handlers of its own.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Drawing;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH10050 : PrintClassWithDgv
    {
        public PrintH10050(string id, DataManager dm)
            : base(id, dm, typeof(DrawH10050), "H100501", "")
        {
        }

        private class DrawH10050 : PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH10050(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
}
