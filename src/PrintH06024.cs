/*
 * The constructor adds a single HojinDrawClass for the form id to drawClasses. No DataRows are
 * assigned, so only the form's own fields are given to it.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H06024（売上（収入）金額・仕入金額の内訳素（金融保険））の印刷クラスです。帳票の項目を印刷します。
    /// </summary>
    class PrintH06024 : PrintClass
    {
        public PrintH06024(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_));
        }
    }
}
