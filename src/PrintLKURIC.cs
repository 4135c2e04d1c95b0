/*
 * Registers one draw object for the given form id. It adds no paging, row data or condition hooks,
 * so what prints rests on HojinDrawClass defaults.
 */
using GenkaData37;
using MahoujinShared37;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    class PrintLKURIC : PrintClass
    {
        public PrintLKURIC(string id_, DataManager dm_)
            :base(id_, dm_)
        {
            drawClasses.Add(new DrawLKURIC(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawLKURIC : HojinDrawClass
        {
            public DrawLKURIC(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
            }
        }
    }
}
