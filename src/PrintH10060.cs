/*
 * Prints form H10060 with a single drawing class that loads no table rows and only adds a
 * zero-condition handler.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Drawing;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH10060 : PrintClass
    {
        public PrintH10060(string id, DataManager dm)
            : base(id, dm)
        {
            this.DrawClasses.Add(new DrawH10060(this.ID, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawH10060 : HojinDrawClass
        {
            public DrawH10060(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                onJyokenZero += new DrawClass.JyokenZero(Zero);
            }
            /// <summary>
            /// The result depends only on the data manager entry H10060_T_1_1_2 and not on recno.
            /// Field H10060_T_1_1_10 gets true when that entry's C value is non-zero, and all
            /// others get false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H10060_T_1_1_10":
                        return dm["H10060_T_1_1_2"].C != 0;
                }
                return false;
            }
        }

    }
}
