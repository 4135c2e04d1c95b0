using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// C06004（連結精算表(単体用）(④－６、２－１、２－１－２、２－２セット））の印刷クラスです。都道府県の事業所（C060001 の行）ごとに１ページを印刷します。
    /// </summary>
    class PrintC06004 : PrintClassWithDgv
    {
        /// <summary>
        /// Same base arguments as PrintC06000: one page per C060001 row, drawn with
        /// DrawClassWithDgv.
        /// </summary>
        public PrintC06004(string id_, DataManager dm_)
            : base(id_, dm_, typeof(DrawClassWithDgv), "C060001", "")
        {
        }
    }
}
