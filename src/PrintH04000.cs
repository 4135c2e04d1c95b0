/*
 * The constructor adds one HojinDrawClass with two row sets, in this order: all H040001 rows, then
 * all H040002 rows, each sorted by VIEWIDX. The draw object goes into the base class's drawClasses
 * list.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H04000（勘定科目内訳書）の印刷クラスです。帳票の項目と明細（H040001、H040002）を印刷します。
    /// </summary>
    class PrintH04000 : PrintClass
    {
        public PrintH04000(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            HojinDrawClass draw = new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_);
            draw.DataRows = new DataRow[][] { dm_.T.Tables["H040001"].Select("", "VIEWIDX"), dm_.T.Tables["H040002"].Select("", "VIEWIDX") };
            drawClasses.Add(draw);
        }
    }
}
