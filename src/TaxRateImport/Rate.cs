/*
 * Immutable Value with an optional RateCondition; a null Condition, from an empty or absent
 * element, always matches.
 */
namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    internal class Rate
    {
        public Rate(RateOptions options)
        {
            this.Value = options.Value;
            this.Condition = options.Condition;
        }

        public decimal Value
        {
            get;
        }

        public RateCondition Condition
        {
            get;
        }
    }
}
