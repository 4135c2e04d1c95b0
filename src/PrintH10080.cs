/*
 * Prints form H10080 with one drawing class that loads no table rows and registers a single
 * zero-condition check.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Drawing;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH10080 : PrintClass
    {
        public PrintH10080(string id, DataManager dm)
            : base(id, dm)
        {
            this.DrawClasses.Add(new DrawH10080(this.ID, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawH10080 : HojinDrawClass
        {
            public DrawH10080(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                onJyokenZero += new DrawClass.JyokenZero(Zero);
            }
            /// <summary>
            /// Field H10080_T_1_2_9 gets true when the C value of data manager entry H10080_T_1_2_1
            /// is non-zero. recno is ignored, and every other field gives false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H10080_T_1_2_9":
                        return dm["H10080_T_1_2_1"].C != 0;
                }
                return false;
            }
        }

    }
}
