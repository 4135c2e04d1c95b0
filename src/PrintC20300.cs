/*
 * Prints C20300 through the grid print base, which makes one page for each printable C200001 row,
 * with no extra filter.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C20300（欠損金額及び災害損失金額の計算に関する明細書）の印刷クラスです。市町村の事業所（C200001 の行）ごとに１ページを印刷します。
    /// </summary>
    class PrintC20300 : PrintClassWithDgv
    {
        public PrintC20300(string id_, DataManager dm_)
            : base(id_, dm_, typeof(DrawClassWithDgv), "C200001", "")
        {
        }
    }
}
