/*
 * Read-only condition made of a type, an extra type and upper and lower thresholds, each copied
 * once from a CommonStockConditionOptions instance in the constructor.
 */
namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    internal class CommonStockCondition
    {
        public CommonStockCondition(CommonStockConditionOptions options)
        {
            Type = options.Type;
            EtcType = options.EtcType;
            Upper = options.Upper;
            Lower = options.Lower;
        }

        public CommonStockType Type { get; }

        public CommonStockEtcType EtcType { get; }

        public UpperThreshold Upper { get; }

        public LowerThreshold Lower { get; }
    }
}
