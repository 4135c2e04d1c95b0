/*
 * Immutable Range and ordered Rates; the constructor moves every conditioned Rate ahead of
 * unconditioned ones, so SetTaxRate, taking the first match, reaches an unconditioned rate only
 * when no conditioned one holds.
 */
namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    internal class PerIncomeRate : IPerRate
    {
        public PerIncomeRate(PerIncomeRateOptions options)
        {
            this.Range = options.Range;
            options.Rates.Sort((r1, r2) => (r1.Condition != null ? 0 : 1) - (r2.Condition != null ? 0 : 1));
            this.Rates = options.Rates.ToArray();
        }

        public FiscalYearValidRange Range
        {
            get;
        }

        public Rate[] Rates
        {
            get;
        }
    }
}
