// Stand-in for WMI's ManagementObject: one instance's properties by name.
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementObject
    {
        internal readonly Dictionary<string, object> Properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            Properties = properties;
        }

        public object this[string propertyName]
        {
            // An unknown name throws KeyNotFoundException here, unlike WMI, which throws
            // ManagementException.
            get { return Properties[propertyName]; }
        }
    }
}
