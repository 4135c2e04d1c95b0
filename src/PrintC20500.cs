/*
 * Prints C20500 through the grid print base, which makes one page for each printable C073001 row,
 * with no extra filter.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C20500（外国税額控除額の計算書（別表６（３）））の印刷クラスです。明細（C073001 の行）ごとに１ページを印刷します。
    /// </summary>
    class PrintC20500 : PrintClassWithDgv
    {
        public PrintC20500(string id_, DataManager dm_)
            : base(id_, dm_, typeof(DrawClassWithDgv), "C073001", "")
        {
        }
    }
}
