// Stand-in for the framework's depreciation-link setting of one schedule 16 form (how the depreciation data is taken over).
namespace Hand.Fendevio.Lambda
{
    public class H16SettingItem
    {
        public enum PrintPatternType { IkkatsuPrint, KobetsuPrint }
        public enum SumPrintType { NormalHojin, HojinTokureiOn }
        public enum SyuruiPrintType { Normal, KyugyouKyushokuIryou }

        /// <summary>帳票ID（H16010…）</summary>
        public string ID { get; set; }
        public PrintPatternType PrintPattern { get; set; }
        public bool IsSeveralPrint { get; set; }
        /// <summary>除却した資産を連動しない</summary>
        public bool IsNotPrintJyokyaku { get; set; }
        public SumPrintType SumPrint { get; set; }
        public SyuruiPrintType SyuruiPrint { get; set; }
    }
}
