// Stand-in for Infragistics' ToolsCollection: the tools of a toolbars manager or a popup menu, by key.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinToolbars
{
    public class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly UltraToolbarsManager _manager;
        private readonly List<ToolBase> _tools = new List<ToolBase>();

        internal ToolsCollection(UltraToolbarsManager manager) { _manager = manager; }

        public ToolBase this[string key]
        {
            get
            {
                var tool = _tools.Find(t => t.Key == key);
                if (tool == null) throw new KeyNotFoundException(key);
                return tool;
            }
        }

        public ToolBase this[int index] => _tools[index];
        public int Count => _tools.Count;
        public bool Exists(string key) => _tools.Exists(t => t.Key == key);

        /// <summary>
        /// Duplicate keys are accepted here and the key indexer finds the first, whereas
        /// Infragistics rejects a second tool with that key.
        /// </summary>
        public ToolBase Add(ToolBase tool)
        {
            tool.Manager = _manager;
            _tools.Add(tool);
            return tool;
        }

        public void Remove(ToolBase tool) { _tools.Remove(tool); }

        public IEnumerator<ToolBase> GetEnumerator() => _tools.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _tools.GetEnumerator();
    }
}
