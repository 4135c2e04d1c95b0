/*
 * Print class for C06011 with one HojinDrawClass, which prints the form items together with the
 * common items.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C06011（連結ｸﾞﾙｰﾌﾟ納税額等の計算書（通算税効果額の配賦に関する明細書））の印刷クラスです。帳票の項目を印刷します。
    /// </summary>
    class PrintC06011 : PrintClass
    {
        public PrintC06011(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_));
        }
    }
}
