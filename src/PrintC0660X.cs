/*
 * Prints form C0660X through a single drawing class that has no detail rows, so only the form's
 * items appear.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C0660X（連結控除税額（②－１４－１））の印刷クラスです。帳票の項目を印刷します。
    /// </summary>
    class PrintC0660X : PrintClass
    {
        public PrintC0660X(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_));
        }
    }
}
