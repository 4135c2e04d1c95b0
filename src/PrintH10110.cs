/*
 * Prints form H10110 with one drawing class that loads no table rows and registers a
 * zero-condition handler for two fields.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Drawing;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH10110 : PrintClass
    {
        public PrintH10110(string id, DataManager dm)
            : base(id, dm)
        {
            this.DrawClasses.Add(new DrawH10110(this.ID, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawH10110 : HojinDrawClass
        {
            public DrawH10110(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                //　0ゼロのときにアスタリスク表示
                onJyokenZero += new DrawClass.JyokenZero(Zero);
            }
            /// <summary>
            /// Each field is tied to one data manager entry whose C value must be non-zero for
            /// true: H10110_T_1_1_9 to H10110_T_1_1_8, and H10110_T_1_2_9 to H10110_T_1_2_5. recno
            /// is not used.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H10110_T_1_1_9":
                        return dm["H10110_T_1_1_8"].C != 0;
                    case "H10110_T_1_2_9":
                        return dm["H10110_T_1_2_5"].C != 0;
                }
                return false;
            }
        }
    }
}
