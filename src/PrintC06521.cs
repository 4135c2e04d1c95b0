/*
 * Print class for C06521 that uses one HojinDrawClass, printing the form items and the common
 * items.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C06521（欠損金額等に関する明細書（②－７－１））の印刷クラスです。帳票の項目を印刷します。
    /// </summary>
    class PrintC06521 : PrintClass
    {
        public PrintC06521(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_));
        }
    }
}
