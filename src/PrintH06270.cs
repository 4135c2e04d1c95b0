/*
 * The constructor creates one HojinDrawClass for the form id, assigns every H062701 row sorted by
 * VIEWIDX as its row set, and adds it to drawClasses.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H06270（法人税額計算）の印刷クラスです。帳票の項目と明細（H062701）を印刷します。
    /// </summary>
    class PrintH06270 : PrintClass
    {
        public PrintH06270(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            HojinDrawClass draw = new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_);
            draw.DataRows = new DataRow[][] { dm_.T.Tables["H062701"].Select("", "VIEWIDX") };
            drawClasses.Add(draw);
        }
    }
}
