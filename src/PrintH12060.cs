/*
 * Prints form H12060 through PrintClass with one drawing class that adds no data, paging or
 * handlers to HojinDrawClass, so all behaviour comes from that base.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Drawing;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH12060 : PrintClass
    {
        public PrintH12060(string id, DataManager dm)
            : base(id, dm)
        {
            this.DrawClasses.Add(new DrawH12060(this.ID, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawH12060 : HojinDrawClass
        {
            public DrawH12060(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
            }
        }
    }
}
