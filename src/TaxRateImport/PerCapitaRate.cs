/*
 * Immutable Amounts table with its validity Range; SelectPerRate picks one by Range, then
 * GetAnnualTaxAmount indexes Amounts by commonStock and employeeCount tiers.
 */
namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    internal class PerCapitaRate : IPerRate
    {
        public PerCapitaRate(PerCapitaRateOptions options)
        {
            this.Range = options.Range;
            this.Amounts = options.Amounts;
        }

        public FiscalYearValidRange Range
        {
            get;
        }

        public decimal[] Amounts
        {
            get;
        }
    }
}
