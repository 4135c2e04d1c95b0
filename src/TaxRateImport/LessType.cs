/*
 * Upper-bound comparison is inclusive (OrLess, 1) or exclusive (LessThan, 2); the zero default
 * names neither.
 */
namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    enum LessType
    {
        OrLess = 1,
        LessThan = 2,
    }
}
