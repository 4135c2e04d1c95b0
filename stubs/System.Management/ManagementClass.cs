// Stand-in for WMI's ManagementClass: the Win32_Processor class is read from /proc/cpuinfo (Mono has no WMI).
using System;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            var list = new List<ManagementObject>();
            // Unlike WMI, which serves every class and accepts a full object path, this compares
            // the path with the bare name Win32_Processor and throws NotSupportedException
            // otherwise.
            if (className != "Win32_Processor")
                throw new NotSupportedException(className);
            // One instance per physical package, as WMI gives one Win32_Processor per socket.
            var seen = new HashSet<string>();
            var props = new Dictionary<string, object>();
            string physicalId = "0";
            foreach (var line in ReadLines("/proc/cpuinfo"))
            {
                int colon = line.IndexOf(':');
                if (line.Trim().Length == 0)
                {
                    if (props.ContainsKey("Name") && seen.Add(physicalId))
                        list.Add(new ManagementObject(props));
                    props = new Dictionary<string, object>();
                    physicalId = "0";
                    continue;
                }
                if (colon < 0)
                    continue;
                string key = line.Substring(0, colon).Trim();
                string value = line.Substring(colon + 1).Trim();
                if (key == "model name")
                    props["Name"] = value;
                else if (key == "physical id")
                    physicalId = value;
                else if (key == "cpu MHz")
                    props["MaxClockSpeed"] = (uint)decimal.Parse(value, Globalization.CultureInfo.InvariantCulture);
            }
            if (props.ContainsKey("Name") && seen.Add(physicalId))
                list.Add(new ManagementObject(props));
            // Instances carry only Name and MaxClockSpeed (0 when unknown); WMI fills every
            // Win32_Processor property.
            string maxFreq = ReadFirstLine("/sys/devices/system/cpu/cpu0/cpufreq/cpuinfo_max_freq");
            foreach (var item in list)
                if (maxFreq != null)
                    item.Properties["MaxClockSpeed"] = (uint)(long.Parse(maxFreq.Trim()) / 1000);
                else if (!item.Properties.ContainsKey("MaxClockSpeed"))
                    item.Properties["MaxClockSpeed"] = 0u;
            return new ManagementObjectCollection(list);
        }

        private static IEnumerable<string> ReadLines(string path)
        {
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }

        private static string ReadFirstLine(string path)
        {
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }
    }
}
