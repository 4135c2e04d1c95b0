/*
 * Immutable bound the compared figure must meet or exceed when Type is MoreType.OrMore, and
 * strictly exceed otherwise; built by CreateUpperThreshold.
 */
namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    internal class UpperThreshold
    {
        public UpperThreshold(UpperThresholdOptions options)
        {
            this.Value = options.Value;
            this.Type = options.Type;
        }

        public decimal Value
        {
            get;
        }

        public MoreType Type
        {
            get;
        }
    }
}
