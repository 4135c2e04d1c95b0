/*
 * Sets up printing for form C06566 as a single drawing class with no detail rows assigned, so only
 * the form's own items are printed.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C06566（教育訓練費の額に係る税額控除に関する明細書（②－１４（特別税額控除額の計算に関する付表）の付表））の印刷クラスです。帳票の項目を印刷します。
    /// </summary>
    class PrintC06566 : PrintClass
    {
        public PrintC06566(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_));
        }
    }
}
