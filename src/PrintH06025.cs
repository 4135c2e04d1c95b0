/*
 * The constructor adds one HojinDrawClass for the form id to drawClasses. It leaves DataRows unset
 * because this form has no detail table.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H06025（売上（収入）金額・仕入金額の内訳素（不動産））の印刷クラスです。帳票の項目を印刷します。
    /// </summary>
    class PrintH06025 : PrintClass
    {
        public PrintH06025(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new HojinDrawClass(id_, PrintHojin.PRINTDATADLL, dm_));
        }
    }
}
