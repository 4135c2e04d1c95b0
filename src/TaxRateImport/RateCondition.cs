/*
 * Immutable combination of an optional CommonStock test and an optional CorpTaxAmount test;
 * IsSatisfyCondition joins them with OR when Operator is Or and AND otherwise, treating a null
 * test as met.
 */
namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    internal class RateCondition
    {
        public RateCondition(RateConditionOptions options)
        {
            this.CommonStock = options.CommonStock;
            this.CorpTaxAmount = options.CorpTaxAmount;
            this.Operator = options.Operator;
        }

        public CommonStockCondition CommonStock
        {
            get;
        }

        public CorpTaxAmountCondition CorpTaxAmount
        {
            get;
        }
        
        public LogicalOperatorType Operator
        {
            get;
        }
    }
}
