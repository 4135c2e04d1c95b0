/*
 * Common stock alone is 1 and common stock and similar is 2; with no zero member, the default
 * value matches neither.
 */
namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    enum CommonStockType
    {
        Only = 1,
        Etc = 2,
    }
}
