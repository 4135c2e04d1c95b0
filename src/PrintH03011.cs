/*
 * Draws the H03011 form with one drawing class that registers only the Zero handler. No JokenPrint
 * handler is attached, so output records are not rewritten.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    class PrintH03011 : PrintClass
    {
        public PrintH03011(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawH03011(ID, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawH03011 : HojinDrawClass
        {
            public DrawH03011(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                onJyokenZero += Zero;
            }
            /// <summary>
            /// Only field H03010_T_1_1_15 can return true, and only when H03010_T_1_1_9 is nonzero;
            /// these names carry the H03010 prefix even though this is the H03011 form.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H03010_T_1_1_15":
                        return dm_["H03010_T_1_1_9"].C != 0.00M;
                }
                return false;
            }
        }
    }
}
