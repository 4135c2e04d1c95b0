/*
 * Lower-bound comparison is inclusive (OrMore, 1) or exclusive (MoreThan, 2); the zero default
 * names neither.
 */
namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    enum MoreType
    {
        OrMore = 1,
        MoreThan = 2,
    }
}
