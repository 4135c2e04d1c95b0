/*
 * The constructor builds one HojinDrawClass for the form id, gives it all H065201 rows ordered by
 * VIEWIDX as its single row set, and adds it to drawClasses.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H06520（決算の確定の日等）の印刷クラスです。帳票の項目と明細（H065201）を印刷します。
    /// </summary>
    class PrintH06520 : PrintClass
    {
        public PrintH06520(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            HojinDrawClass draw = new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_);
            draw.DataRows = new DataRow[][] { dm_.T.Tables["H065201"].Select("", "VIEWIDX") };
            drawClasses.Add(draw);
        }
    }
}
