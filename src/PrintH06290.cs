using Hand.Fendevio.Lambda.Print;
using C = Hand.Fendevio.Lambda.Print.DrawClass;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    class PrintH06290 : Lambda.Print.PrintClass
    {
        public PrintH06290(string id_, Lambda.DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawH06290(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawH06290 : HojinDrawClass
        {
            public DrawH06290(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += Zero;
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (((FieldNameClass)fieldname_).ToString())
                {
                    case "H06290_T_1_1_16":
                        // True if either C value is non-zero; false only when both are zero.
                        if (dm_["H06290_T_1_1_14"].C != 0 || dm_["H06290_T_1_1_15"].C != 0)
                            return true;
                        else
                            return false;
                    case "H06290_T_2_5_3":
                        return dm_["H06290_T_2_4_2"].I != 0;
                    default:
                        return false;
                }
            }
        }
    }
}
