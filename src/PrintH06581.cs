/*
 * The constructor adds a single HojinDrawClass for the form id to drawClasses. It assigns no
 * DataRows, so no detail rows are passed to it.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H06581（売上（収入）金額・仕入金額の内訳素（料亭・バー・キャバレー）チェックシ）の印刷クラスです。帳票の項目を印刷します。
    /// </summary>
    class PrintH06581 : PrintClass
    {
        public PrintH06581(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_));
        }
    }
}
