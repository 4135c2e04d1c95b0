/*
 * Range plus a nine-slot Amounts array, filled by CreatePerCapitaRate through each Amount's
 * one-based no attribute.
 */
namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    internal class PerCapitaRateOptions
    {
        public FiscalYearValidRange Range
        {
            get;
            set;
        }

        public decimal[] Amounts
        {
            get;
        } = new decimal[9];
    }
}
