/*
 * The constructor creates one HojinDrawClass for the form id, gives it every H170401 row sorted by
 * VIEWIDX as its single row set, and adds it to drawClasses.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H17040（欠損金の損金算入等に関する明細書(連結)）の印刷クラスです。帳票の項目と明細（H170401）を印刷します。
    /// </summary>
    class PrintH17040 : PrintClass
    {
        public PrintH17040(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            HojinDrawClass draw = new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_);
            draw.DataRows = new DataRow[][] { dm_.T.Tables["H170401"].Select("", "VIEWIDX") };
            drawClasses.Add(draw);
        }
    }
}
