/*
 * Prints form C20001 through a single drawing class that has no detail rows, so only the form's
 * items appear.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C20001（当期欠損金の明細（連結））の印刷クラスです。帳票の項目を印刷します。
    /// </summary>
    class PrintC20001 : PrintClass
    {
        public PrintC20001(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_));
        }
    }
}
