/*
 * The constructor creates one HojinDrawClass with the data manager, gives it all H060401 rows
 * sorted by VIEWIDX as its one row set, and adds it to drawClasses.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H06040（売上（収入）金額・仕入金額の内訳素（卸・小売業/店舗販売））の印刷クラスです。帳票の項目と明細（H060401）を印刷します。
    /// </summary>
    class PrintH06040 : PrintClass
    {
        public PrintH06040(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            HojinDrawClass draw = new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_);
            draw.DataRows = new DataRow[][] { dm_.T.Tables["H060401"].Select("", "VIEWIDX") };
            drawClasses.Add(draw);
        }
    }
}
