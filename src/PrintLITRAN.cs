/*
 * Registers one DrawLITRAN for the id and print data DLL, and that drawer adds no handlers, page
 * count or row set of its own.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37 {
    class PrintLITRAN : PrintClass {
        public PrintLITRAN(string id_, DataManager dm_)
            : base(id_, dm_) {
            this.drawClasses.Add(new DrawLITRAN(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        class DrawLITRAN : HojinDrawClass {
            public DrawLITRAN(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
            }
        }
    }
}
