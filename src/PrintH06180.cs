/*
 * The constructor builds one HojinDrawClass with the data manager, sets its single row set to all
 * H061801 rows ordered by VIEWIDX, and adds it to drawClasses.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H06180（繰戻額等の計算書（特別償却準備金））の印刷クラスです。帳票の項目と明細（H061801）を印刷します。
    /// </summary>
    class PrintH06180 : PrintClass
    {
        public PrintH06180(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            HojinDrawClass draw = new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_);
            draw.DataRows = new DataRow[][] { dm_.T.Tables["H061801"].Select("", "VIEWIDX") };
            drawClasses.Add(draw);
        }
    }
}
