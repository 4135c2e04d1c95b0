/*
 * Settable Upper and Lower bounds that CreateCorpTaxAmountCondition fills before building the
 * immutable CorpTaxAmountCondition.
 */
namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    internal class CorpTaxAmountConditionOptions
    {
        public UpperThreshold Upper
        {
            get;
            set;
        }

        public LowerThreshold Lower
        {
            get;
            set;
        }
    }
}
