/*
 * Prints the H06580 form with one draw class whose Zero callback returns true for H06580_T_1_1_5
 * only when H06580_T_1_1_4 has a non-zero C value, and false for every other field.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    public class PrintH06580 : PrintClass
    {
        public PrintH06580(string id, DataManager dm) :base(id, dm)
        {
            // The draw class gets the print-data library name shared with the other Hojin forms.
            DrawClasses.Add(new DrawH06580(base.ID, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawH06580 : HojinDrawClass
        {
            public DrawH06580(string id, string printDll, DataManager dm) : base(id, printDll, dm)
            {
                onJyokenZero += Zero;
            }

            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H06580_T_1_1_5":
                        return dm["H06580_T_1_1_4"].C != 0;
                    default:
                        return false;
                }
            }
        }
    }
}
