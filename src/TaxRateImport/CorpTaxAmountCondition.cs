/*
 * Immutable pair of optional bounds copied from CorpTaxAmountConditionOptions;
 * IsSatisfyCorpTaxAmountCondition scales each Value by K01000_T_3_1_1 over 12 and skips a null
 * bound.
 */
namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    internal class CorpTaxAmountCondition
    {
        public CorpTaxAmountCondition(CorpTaxAmountConditionOptions options)
        {
            this.Upper = options.Upper;
            this.Lower = options.Lower;
        }

        public UpperThreshold Upper
        {
            get;
        }

        public LowerThreshold Lower
        {
            get;
        }
    }
}
