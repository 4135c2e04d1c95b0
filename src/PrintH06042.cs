/*
 * The constructor builds one HojinDrawClass for the form id, assigns all H060421 rows ordered by
 * VIEWIDX as its single row set, and adds it to drawClasses.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H06042（売上（収入）金額・仕入金額の内訳素（農林水産物直売業））の印刷クラスです。帳票の項目と明細（H060421）を印刷します。
    /// </summary>
    class PrintH06042 : PrintClass
    {
        public PrintH06042(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            HojinDrawClass draw = new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_);
            draw.DataRows = new DataRow[][] { dm_.T.Tables["H060421"].Select("", "VIEWIDX") };
            drawClasses.Add(draw);
        }
    }
}
