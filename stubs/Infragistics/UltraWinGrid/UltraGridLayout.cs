// Stand-in for Infragistics' grid DisplayLayout: the band shown and the layout settings.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridLayout
    {
        private readonly UltraGrid grid;

        internal UltraGridLayout(UltraGrid grid_)
        {
            grid = grid_;
            BandsSerializer = new BandsSerializerCollection(grid_);
        }

        /// <summary>The bands shown: the designer's band, or one made from the data source.</summary>
        public IList<UltraGridBand> Bands { get { return grid.Bands; } }
        public BandsSerializerCollection BandsSerializer { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public AutoFitStyle AutoFitStyle { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public TabNavigation TabNavigation { get; set; }
        public ViewStyle ViewStyle { get; set; }

        public class BandsSerializerCollection
        {
            private readonly UltraGrid grid;

            internal BandsSerializerCollection(UltraGrid grid_) { grid = grid_; }

            /// <summary>Shows band_'s columns in the grid.</summary>
            public void Add(UltraGridBand band_) { grid.SetBand(band_); }
        }
    }
}
