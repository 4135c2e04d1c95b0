// Stand-in for the framework's tax-accountant master: the accountant that new returns get, kept in a file beside the settings.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Hand.Fendevio.Lambda
{
    public class FormZeirishiMaster : FormBase
    {
        /// <summary>The tax accountant's fields of a return.</summary>
        public static readonly string[] Fields =
        {
            "X_ZEIRISHINM", "X_ZEIRISHIJIMUSYONM", "X_ZEIRISHIKATAGAKI", "X_ZEIRISHITELtel1", "X_ZEIRISHITELtel2", "X_ZEIRISHITELtel3",
        };

        public static string MasterPath
        {
            get { return Path.Combine(Path.GetDirectoryName(ConfigManager.ConfigPath), "ZeirishiMaster.txt"); }
        }

        /// <summary>The registered accountant (field → value); empty when none is.</summary>
        public static Dictionary<string, string> Load()
        {
            var master = new Dictionary<string, string>();
            if (!File.Exists(MasterPath)) return master;
            foreach (string line in File.ReadAllLines(MasterPath))
            {
                int tab = line.IndexOf('\t');
                if (tab > 0) master[line.Substring(0, tab)] = line.Substring(tab + 1);
            }
            return master;
        }

        public static void Save(Dictionary<string, string> master)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(MasterPath));
            File.WriteAllLines(MasterPath, Fields.Select(f => f + "\t" + (master.TryGetValue(f, out string v) ? v : "")));
        }

        /// <summary>Gives a return the registered accountant (nothing when none is registered).</summary>
        public static void DefaultZeirishiSet(DataManager dm)
        {
            foreach (KeyValuePair<string, string> field in Load())
                dm[field.Key].SS = field.Value;
        }
    }
}
