/*
 * The constructor creates one HojinDrawClass with the data manager, sets its one row set to every
 * H080201 row sorted by VIEWIDX, and adds it to drawClasses.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H08020（役員(':役員給与等：前年and当年')明細書）の印刷クラスです。帳票の項目と明細（H080201）を印刷します。
    /// </summary>
    class PrintH08020 : PrintClass
    {
        public PrintH08020(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            HojinDrawClass draw = new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_);
            draw.DataRows = new DataRow[][] { dm_.T.Tables["H080201"].Select("", "VIEWIDX") };
            drawClasses.Add(draw);
        }
    }
}
