// Stand-in for Infragistics' tabs collection of an UltraTabControl.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabsCollection : List<UltraTab>
    {
        private readonly UltraTabControl owner;

        public UltraTabsCollection(UltraTabControl owner_) { owner = owner_; }

        public new void AddRange(IEnumerable<UltraTab> tabs_)
        {
            foreach (UltraTab tab in tabs_)
            {
                tab.TabControl = owner;
                Add(tab);
            }
        }
    }
}
