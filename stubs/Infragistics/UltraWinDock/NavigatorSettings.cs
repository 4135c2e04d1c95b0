// Stand-in for Infragistics' NavigatorSettings of a dock manager.
namespace Infragistics.Win.UltraWinDock
{
    public class NavigatorSettings
    {
        public Appearance ItemDescriptionAreaAppearance { get; set; }
        public string MdiListCaption { get; set; }
        public Appearance SelectedItemAppearance { get; set; }
    }
}
