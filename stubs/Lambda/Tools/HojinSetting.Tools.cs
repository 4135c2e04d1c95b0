// Stand-in for the framework's corporate-tax settings (part used by the depreciation import).
namespace Hand.Fendevio.Lambda
{
    public partial class HojinSetting
    {
        public H16SettingCollection H16Setting { get; set; } = new H16SettingCollection();
    }
}
