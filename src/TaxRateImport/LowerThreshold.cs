/*
 * Immutable bound the compared figure must stay at or below when Type is LessType.OrLess, strictly
 * below otherwise; built by CreateLowerThreshold.
 */
namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    internal class LowerThreshold
    {
        public LowerThreshold(LowerThresholdOptions options)
        {
            this.Value = options.Value;
            this.Type = options.Type;
        }

        public decimal Value
        {
            get;
        }

        public LessType Type
        {
            get;
        }
    }
}
