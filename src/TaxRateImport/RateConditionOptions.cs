/*
 * Settable CommonStock, CorpTaxAmount and Operator that CreateRateCondition fills from their
 * elements before building the immutable RateCondition.
 */
namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    internal class RateConditionOptions
    {
        public CommonStockCondition CommonStock
        {
            get;
            set;
        }

        public CorpTaxAmountCondition CorpTaxAmount
        {
            get;
            set;
        }

        public LogicalOperatorType Operator
        {
            get;
            set;
        }
    }
}
