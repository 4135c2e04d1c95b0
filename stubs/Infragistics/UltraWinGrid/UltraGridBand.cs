// Stand-in for Infragistics' UltraGridBand: the columns of a grid's (single) band.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridBand
    {
        /// <summary>
        /// The parent index is ignored here, so every band stands alone, whereas Infragistics
        /// places the band under the band with that index.
        /// </summary>
        public UltraGridBand(string key_, int parentIndex_)
        {
            Key = key_;
        }

        public string Key { get; }
        public ColumnsCollection Columns { get; } = new ColumnsCollection();

        public class ColumnsCollection : IEnumerable<UltraGridColumn>
        {
            private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

            public UltraGridColumn this[string key_] { get { return columns.First(c => c.Key == key_); } }
            public UltraGridColumn this[int index_] { get { return columns[index_]; } }
            public int Count { get { return columns.Count; } }

            public bool Exists(string key_) { return columns.Any(c => c.Key == key_); }

            public void Add(UltraGridColumn column_) { columns.Add(column_); }

            public void AddRange(object[] columns_)
            {
                foreach (UltraGridColumn column in columns_) columns.Add(column);
            }

            public IEnumerator<UltraGridColumn> GetEnumerator() { return columns.GetEnumerator(); }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        }
    }
}
