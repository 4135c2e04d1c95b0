/*
 * Settable Value and Type that CreateLowerThreshold fills before building a LowerThreshold.
 */
namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    internal class LowerThresholdOptions
    {
        public decimal Value
        {
            get;
            set;
        }

        public LessType Type
        {
            get;
            set;
        }
    }
}
