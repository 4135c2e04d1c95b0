/*
 * The constructor builds one HojinDrawClass for the form id, assigns all H110101 rows ordered by
 * VIEWIDX as its row set, and adds it to drawClasses.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H11010（利子等の支払明細書）の印刷クラスです。帳票の項目と明細（H110101）を印刷します。
    /// </summary>
    class PrintH11010 : PrintClass
    {
        public PrintH11010(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            HojinDrawClass draw = new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_);
            draw.DataRows = new DataRow[][] { dm_.T.Tables["H110101"].Select("", "VIEWIDX") };
            drawClasses.Add(draw);
        }
    }
}
