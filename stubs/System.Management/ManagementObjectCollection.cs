// Stand-in for WMI's ManagementObjectCollection: the instances a query gave.
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    /// <summary>
    /// Lacks the Count and Dispose of WMI's collection.
    /// </summary>
    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
