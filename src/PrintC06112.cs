/*
 * Print class for C06112 with one HojinDrawClass, which prints the form items together with the
 * common items.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C06112（連結申告書別表四（参考様式）（②－１、②－２セット））の印刷クラスです。帳票の項目を印刷します。
    /// </summary>
    class PrintC06112 : PrintClass
    {
        public PrintC06112(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_));
        }
    }
}
