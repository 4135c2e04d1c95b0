// Stand-in for the framework's schema loader: reads the program's DataSchema.xml and finds its calculators.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// Reads DataSchema.xml once, under a lock, from the manifest resources of the loaded
    /// assemblies or of the .exe and .dll files in the base folder. Its Table elements become an
    /// empty DataSet template, its Calculate elements become run orders per form, and its List and
    /// Fields elements become choice lists and field names; with no resource found, every result is
    /// empty. CreateDataSet hands out clones of the template. CreateCalculators makes one instance
    /// of each concrete ICalculate class that has a parameterless constructor and groups them by
    /// FormName. Each group follows its form's Order, and classes not named there come last in
    /// full-name order.
    /// </summary>
    internal static class Schema
    {
        public const string ResourceName = "DataSchema.xml";

        private static DataSet _template;
        private static Dictionary<string, string[]> _order;
        private static List<Type> _calculatorTypes;
        private static List<string> _fields;
        private static Dictionary<string, string> _lists;
        private static readonly object _lock = new object();

        /// <summary>Choice lists of list fields and columns ("CJIGYO_D_1_C21" → "1:北海道,…").</summary>
        public static Dictionary<string, string> Lists
        {
            get
            {
                Load();
                return _lists;
            }
        }

        private static void Load()
        {
            lock (_lock)
            {
                if (_template == null) _template = Read();
            }
        }

        /// <summary>The single fields the schema lists ("H01010_T_1_1_1"...).</summary>
        public static List<string> Fields
        {
            get
            {
                Load();
                return _fields;
            }
        }

        public static DataSet CreateDataSet()
        {
            Load();
            lock (_lock) return _template.Clone();
        }

        /// <summary>One instance of every calculator, grouped by FormName, in run order.</summary>
        public static Dictionary<string, List<ICalculate>> CreateCalculators()
        {
            Load();
            lock (_lock)
            {
                if (_calculatorTypes == null) _calculatorTypes = FindCalculatorTypes();
            }
            var groups = new Dictionary<string, List<ICalculate>>();
            foreach (Type type in _calculatorTypes.OrderBy(t => t.FullName, StringComparer.Ordinal))
            {
                ICalculate calculator = (ICalculate)Activator.CreateInstance(type, true);
                List<ICalculate> group;
                if (!groups.TryGetValue(calculator.FormName, out group)) groups.Add(calculator.FormName, group = new List<ICalculate>());
                group.Add(calculator);
            }
            foreach (KeyValuePair<string, List<ICalculate>> pair in groups)
            {
                string[] order;
                if (!_order.TryGetValue(pair.Key, out order)) continue;
                List<ICalculate> sorted = pair.Value.OrderBy(c => { int i = Array.IndexOf(order, c.GetType().Name); return i < 0 ? int.MaxValue : i; }).ToList();
                pair.Value.Clear();
                pair.Value.AddRange(sorted);
            }
            return groups;
        }

        private static List<Type> FindCalculatorTypes()
        {
            var found = new List<Type>();
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
                found.AddRange(types.Where(t => t.IsClass && !t.IsAbstract && typeof(ICalculate).IsAssignableFrom(t)
                    && t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null));
            }
            return found;
        }

        private static Stream Find()
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Stream stream = Open(assembly);
                if (stream != null) return stream;
            }
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in Directory.GetFiles(folder, "*.exe").Concat(Directory.GetFiles(folder, "*.dll")))
            {
                try
                {
                    Stream stream = Open(Assembly.Load(AssemblyName.GetAssemblyName(file)));
                    if (stream != null) return stream;
                }
                catch (Exception)
                {
                    // Not a .NET assembly.
                }
            }
            return null;
        }

        private static Stream Open(Assembly assembly_)
        {
            if (assembly_.IsDynamic) return null;
            try
            {
                return assembly_.GetManifestResourceNames().Contains(ResourceName) ? assembly_.GetManifestResourceStream(ResourceName) : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static DataSet Read()
        {
            DataSet set = new DataSet("HojinData");
            _order = new Dictionary<string, string[]>();
            _fields = new List<string>();
            _lists = new Dictionary<string, string>();
            using (Stream stream = Find())
            {
                if (stream == null) return set;
                XmlDocument doc = new XmlDocument();
                doc.Load(stream);
                foreach (XmlElement element in doc.DocumentElement.ChildNodes.OfType<XmlElement>())
                {
                    if (element.Name == "Calculate")
                        _order[element.GetAttribute("Form")] = element.GetAttribute("Order").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    else if (element.Name == "Table")
                        set.Tables.Add(ReadTable(element));
                    else if (element.Name == "List")
                        _lists[element.GetAttribute("Field")] = element.InnerText.Trim();
                    else if (element.Name == "Fields")
                        ReadFields(element.GetAttribute("Form"), element.InnerText);
                }
            }
            return set;
        }

        private static DataTable ReadTable(XmlElement element_)
        {
            DataTable table = new DataTable(element_.GetAttribute("Name"));
            foreach (XmlElement column in element_.ChildNodes.OfType<XmlElement>())
                AddColumn(table, column.GetAttribute("Name"), column.GetAttribute("Type"));
            int count = element_.HasAttribute("Count") ? int.Parse(element_.GetAttribute("Count")) : 0;
            var types = new string[count + 1];
            for (int n = 1; n <= count; n++) types[n] = element_.GetAttribute("Default");
            foreach (string kind in new[] { "Decimal", "String", "Int", "Byte", "Bool" })
            {
                foreach (int n in Numbers(element_.GetAttribute(kind))) types[n] = kind;
            }
            for (int n = 1; n <= count; n++) AddColumn(table, "C" + n, types[n]);
            for (int n = 1; n <= count; n++) AddColumn(table, "A_C" + n, "Int");
            if (element_.GetAttribute("ViewIdx") != "false") AddColumn(table, "VIEWIDX", "Int");
            return table;
        }

        /// <summary>"1_2:3-5 Flag01" gives FORM_T_1_2_3 … FORM_T_1_2_5 and FORM_T_Flag01.</summary>
        private static void ReadFields(string form_, string list_)
        {
            foreach (string part in list_.Split(new[] { ' ', '\n', '\r', '\t' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int colon = part.IndexOf(':');
                if (colon < 0)
                {
                    _fields.Add(form_ + "_T_" + part);
                    continue;
                }
                foreach (int n in Numbers(part.Substring(colon + 1))) _fields.Add(form_ + "_T_" + part.Substring(0, colon) + "_" + n);
            }
        }

        private static void AddColumn(DataTable table_, string name_, string kind_)
        {
            if (table_.Columns.Contains(name_)) table_.Columns.Remove(name_);
            DataColumn column;
            switch (kind_)
            {
                case "String": column = new DataColumn(name_, typeof(string)) { DefaultValue = "" }; break;
                case "Int": column = new DataColumn(name_, typeof(int)) { DefaultValue = 0 }; break;
                case "Byte": column = new DataColumn(name_, typeof(byte)) { DefaultValue = (byte)0 }; break;
                case "Bool": column = new DataColumn(name_, typeof(bool)) { DefaultValue = false }; break;
                default: column = new DataColumn(name_, typeof(decimal)) { DefaultValue = 0m }; break;
            }
            table_.Columns.Add(column);
        }

        /// <summary>"1-3,7" gives 1, 2, 3, 7.</summary>
        private static IEnumerable<int> Numbers(string list_)
        {
            foreach (string part in list_.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int dash = part.IndexOf('-');
                int from = int.Parse(dash < 0 ? part : part.Substring(0, dash));
                int to = dash < 0 ? from : int.Parse(part.Substring(dash + 1));
                for (int n = from; n <= to; n++) yield return n;
            }
        }
    }
}
