// Stand-in for the framework's set of depreciation-link settings, one per schedule 16 form (kept in the settings file).
using System.Collections.Generic;

namespace Hand.Fendevio.Lambda
{
    public class H16SettingCollection
    {
        public List<H16SettingItem> Settings { get; set; } = new List<H16SettingItem>();

        /// <summary>The form's setting (added with the defaults when there is none yet).</summary>
        public H16SettingItem this[string id_]
        {
            get
            {
                H16SettingItem item = Settings.Find(s => s.ID == id_);
                if (item == null) Settings.Add(item = new H16SettingItem { ID = id_ });
                return item;
            }
        }
    }
}
