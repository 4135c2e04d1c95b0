/*
 * Prints table H120201 through PrintClassWithDgv, passing the drawing class only as a Type. That
 * class adds no handlers or data to DrawClassWithDgv, so the base does all the work.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Drawing;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH12020 : PrintClassWithDgv
    {
        public PrintH12020(string id, DataManager dm)
            : base(id, dm, typeof(DrawH12020), "H120201", "")
        {
        }

        private class DrawH12020 : PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH12020(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {

            }
        }
    }
}
