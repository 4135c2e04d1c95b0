/*
 * Row kinds in common-stock tax rate data: two rate judgement parts, the capital amount and
 * ordinary rows, with None as zero.
 */
namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    enum CommonStockEtcType
    {
        None = 0,

        // 普通株式等の税率判定(その1)
        TaxRateTypePart1 = 1,

        // 資本等の金額
        AdjustedCapital = 2,

        // 普通株式等の税率判定(その2)
        TaxRateTypePart2 = 3,

        // 通常の行
        Normal = 4,
    }
}
