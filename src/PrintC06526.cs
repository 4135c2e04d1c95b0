/*
 * Print class for C06526 that uses one HojinDrawClass, printing the form items and the common
 * items.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C06526（欠損金額等に関する明細書（②－７－１））の印刷クラスです。帳票の項目を印刷します。
    /// </summary>
    class PrintC06526 : PrintClass
    {
        public PrintC06526(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_));
        }
    }
}
