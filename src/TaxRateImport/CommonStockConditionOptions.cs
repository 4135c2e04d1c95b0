/*
 * Mutable holder that TaxRateMaster.CreateCommonStockCondition fills from the Type, EtcType, Upper
 * and Lower elements before passing it to the CommonStockCondition constructor.
 */
namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    internal class CommonStockConditionOptions
    {
        public CommonStockType Type
        {
            get;
            set;
        }

        public CommonStockEtcType EtcType
        {
            get;
            set;
        }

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
