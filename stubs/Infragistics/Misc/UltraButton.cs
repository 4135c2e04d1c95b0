// Stand-in for Infragistics' UltraButton: a Windows Forms button showing its appearance's image.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button
    {
        private Appearance appearance;

        /// <summary>Its Image (an image, or a key of ImageList) is shown on the button.</summary>
        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value; ShowImage(); }
        }

        public new ImageList ImageList
        {
            get { return base.ImageList; }
            set { base.ImageList = value; ShowImage(); }
        }

        /// <summary>The button's picture when it has no text.</summary>
        public Image ShapeImage
        {
            get { return Image; }
            set { Image = value; }
        }

        public Appearance HotTrackAppearance { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Size ImageSize { get; set; }
        public bool ShowFocusRect { get; set; }
        public bool ShowOutline { get; set; }
        public bool UseAppStyling { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        private void ShowImage()
        {
            if (appearance == null) return;
            if (appearance.Image is Image image) Image = image;
            else if (appearance.Image is string key && base.ImageList != null && base.ImageList.Images.ContainsKey(key)) ImageKey = key;
            if (appearance.ImageHAlign == HAlign.Right)
            {
                ImageAlign = ContentAlignment.MiddleRight;
                TextImageRelation = TextImageRelation.TextBeforeImage;
            }
        }
    }
}
