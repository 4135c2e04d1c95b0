/*
 * The constructor adds one HojinDrawClass for the form id to drawClasses. DataRows is not set
 * because the form has only its own fields.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H06390（特別償却準備金）の印刷クラスです。帳票の項目を印刷します。
    /// </summary>
    class PrintH06390 : PrintClass
    {
        public PrintH06390(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_));
        }
    }
}
