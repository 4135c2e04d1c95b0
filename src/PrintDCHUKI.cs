/*
 * The constructor makes one HojinDrawClass for the form id and adds it to the base class's
 * drawClasses list. Its one row set is the XBRLNT rows whose Value is not empty, ordered by
 * VIEWIDX.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// DCHUKI（財務諸表の注記）の印刷クラスです。値のある注記（XBRLNT）を印刷します。
    /// </summary>
    class PrintDCHUKI : PrintClass
    {
        public PrintDCHUKI(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            HojinDrawClass draw = new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_);
            draw.DataRows = new DataRow[][] { dm_.T.Tables["XBRLNT"].Select("Value <> ''", "VIEWIDX") };
            drawClasses.Add(draw);
        }
    }
}
