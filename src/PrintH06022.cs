/*
 * Builds the H06022 print job from one nested draw class that hands its id, the shared print-data
 * library name and the data manager to HojinDrawClass and adds no callbacks.
 */
namespace Hand.Fendevio.Hojin37
{
    class PrintH06022 : Lambda.Print.PrintClass
    {
        public PrintH06022(string id_, Lambda.DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawH06022(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawH06022 : HojinDrawClass
        {
            public DrawH06022(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
            }
        }
    }
}
