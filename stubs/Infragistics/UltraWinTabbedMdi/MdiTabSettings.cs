// Stand-in for Infragistics' MdiTabSettings.
namespace Infragistics.Win.UltraWinTabbedMdi
{
    /// <summary>
    /// Appearances start null; Infragistics creates them.
    /// </summary>
    public class MdiTabSettings
    {
        public Appearance ActiveTabAppearance { get; set; }
        public DefaultableBoolean AllowClose { get; set; }
        public DefaultableBoolean DisplayFormIcon { get; set; }
        public DefaultableBoolean HotTrack { get; set; }
        public Appearance HotTrackTabAppearance { get; set; }
    }
}
