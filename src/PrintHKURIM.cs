/*
 * Registers one DrawHKURIM for the id and print data DLL, and that drawer adds no handlers, page
 * count or row set of its own.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37 {
    class PrintHKURIM : PrintClass {
        public PrintHKURIM(string id_, DataManager dm_)
            : base(id_, dm_) {
            this.drawClasses.Add(new DrawHKURIM(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        class DrawHKURIM : HojinDrawClass {
            public DrawHKURIM(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
            }
        }
    }
}
