/*
 * Prints C07300 through the grid print base, which makes one page for each printable C073001 row,
 * with no extra filter.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C07300の印刷クラスです。明細（C073001 の行）ごとに１ページを印刷します。
    /// </summary>
    class PrintC07300 : PrintClassWithDgv
    {
        public PrintC07300(string id_, DataManager dm_)
            : base(id_, dm_, typeof(DrawClassWithDgv), "C073001", "")
        {
        }
    }
}
