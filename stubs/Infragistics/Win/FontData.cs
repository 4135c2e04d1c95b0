// Stand-in for Infragistics.Win.FontData: the font settings of an Appearance.
namespace Infragistics.Win
{
    public class FontData
    {
        public string BoldAsString { get; set; }
        public float SizeInPoints { get; set; }
        public DefaultableBoolean Bold { get; set; }
    }
}
