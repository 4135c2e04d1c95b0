/*
 * Print class covering two form IDs that prints one page per C060001 office row through the grid
 * drawing class.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C06009andC06010の印刷クラスです。都道府県の事業所（C060001 の行）ごとに１ページを印刷します。
    /// </summary>
    class PrintC06009andC06010 : PrintClassWithDgv
    {
        public PrintC06009andC06010(string id_, DataManager dm_)
            : base(id_, dm_, typeof(DrawClassWithDgv), "C060001", "")
        {
        }
    }
}
