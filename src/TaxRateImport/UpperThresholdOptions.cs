using System;


namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    class UpperThresholdOptions
    {
        /// <summary>
        /// 閾値
        /// </summary>
        public decimal Value { get; set; }

        /// <summary>
        /// 判定区分
        /// </summary>
        public MoreType Type { get; set; }
    }
}
