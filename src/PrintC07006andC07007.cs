/*
 * Prints C07006andC07007 through the grid print base, which makes one page for each printable
 * C060001 row, with no extra filter.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C07006andC07007の印刷クラスです。都道府県の事業所（C060001 の行）ごとに１ページを印刷します。
    /// </summary>
    class PrintC07006andC07007 : PrintClassWithDgv
    {
        public PrintC07006andC07007(string id_, DataManager dm_)
            : base(id_, dm_, typeof(DrawClassWithDgv), "C060001", "")
        {
        }
    }
}
