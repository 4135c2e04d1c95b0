/*
 * Prints a form through the plain PrintClass base with one HojinDrawClass drawer. The drawer uses
 * the shared print-data constant and adds no handlers or margin.
 */
namespace Hand.Fendevio.Hojin37
{
    public class PrintH17320
        : Lambda.Print.PrintClass
    {
        public PrintH17320(string id, Lambda.DataManager dm)
            : base(id, dm)
        {
            this.DrawClasses.Add(new DrawH17320(this.ID, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawH17320 : HojinDrawClass
        {
            public DrawH17320(string id, string printDll, Lambda.DataManager dm)
                : base(id, printDll, dm)
            { }
        }
    }
}
