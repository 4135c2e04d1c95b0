// Stand-in for Infragistics.Win.Appearance: the colours and font settings a control draws with.
using System.Drawing;

namespace Infragistics.Win
{
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color ForeColor { get; set; }
        public FontData FontData { get; } = new FontData();
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }
        /// <summary>An image, or the key of an image in the owner's image list.</summary>
        public object Image { get; set; }
        public Image ImageBackground { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public HAlign ImageHAlign { get; set; }
    }
}
