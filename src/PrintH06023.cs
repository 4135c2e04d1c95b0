/*
 * The constructor builds one HojinDrawClass for the form id with the data manager, gives it all
 * H060231 rows sorted by VIEWIDX as its single row set, and adds it to drawClasses.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H06023（売上（収入）金額・仕入金額の内訳素（運輸通信））の印刷クラスです。帳票の項目と明細（H060231）を印刷します。
    /// </summary>
    class PrintH06023 : PrintClass
    {
        public PrintH06023(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            HojinDrawClass draw = new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_);
            draw.DataRows = new DataRow[][] { dm_.T.Tables["H060231"].Select("", "VIEWIDX") };
            drawClasses.Add(draw);
        }
    }
}
