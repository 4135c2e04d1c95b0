/*
 * Print class for C06005 using one HojinDrawClass, so the form items and the common items are
 * printed on one drawing pass.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C06005（連結精算表(単体用)('０４／’３２改正用）(④－６、２－１、２－２セット））の印刷クラスです。帳票の項目を印刷します。
    /// </summary>
    class PrintC06005 : PrintClass
    {
        public PrintC06005(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_));
        }
    }
}
