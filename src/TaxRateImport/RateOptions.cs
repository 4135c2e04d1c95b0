/*
 * Settable Value and Condition that CreateRate fills before building the immutable Rate.
 */
namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    internal class RateOptions
    {
        public decimal Value
        {
            get;
            set;
        }

        public RateCondition Condition
        {
            get;
            set;
        }
    }
}
