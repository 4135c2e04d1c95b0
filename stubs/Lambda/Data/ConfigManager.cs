// Stand-in for the framework's user settings store (Hand.Fendevio.Lambda.ConfigManager): an XML file in the user's application data.
using System;
using System.IO;
using System.Xml.Serialization;

namespace Hand.Fendevio.Lambda
{
    public class ConfigManager
    {
        private static ConfigManager _instance;

        /// <summary>Where the settings are kept.</summary>
        public static string ConfigPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Hand", "Lambda", "Setting.xml");

        public LambdaSetting Setting { get; private set; }

        public static ConfigManager GetInstance()
        {
            lock (typeof(ConfigManager))
            {
                if (_instance != null) return _instance;
                LambdaSetting setting = null;
                try
                {
                    if (File.Exists(ConfigPath))
                        using (FileStream fs = File.OpenRead(ConfigPath))
                            setting = (LambdaSetting)new XmlSerializer(typeof(LambdaSetting)).Deserialize(fs);
                }
                catch (Exception)
                {
                    // An unreadable settings file gives the defaults.
                }
                _instance = new ConfigManager { Setting = setting ?? new LambdaSetting() };
                return _instance;
            }
        }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigPath));
            using (FileStream fs = File.Create(ConfigPath))
                new XmlSerializer(typeof(LambdaSetting)).Serialize(fs, Setting);
        }
    }

    public partial class LambdaSetting
    {
        /// <summary>A changed field or cell recalculates its form at once.</summary>
        public bool IsRealTimeCalc { get; set; } = true;
        public bool IsDebugMode { get; set; }
        public bool IsTooltipShow { get; set; } = true;
        public string CurrentDirectory { get; set; } = DefaultWorkDirectory;
        public string SelectDirectory { get; set; } = DefaultWorkDirectory;
        public string DataExportDirectory { get; set; } = DefaultWorkDirectory;
        public string WorkDirectory { get; set; } = DefaultWorkDirectory;
        public HojinSetting HojinSetting { get; set; } = new HojinSetting();

        private static string DefaultWorkDirectory
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Hojin37"); }
        }

        /// <summary>Puts the work folder back to its default and returns it.</summary>
        public string WorkDirectoryReset()
        {
            WorkDirectory = DefaultWorkDirectory;
            return WorkDirectory;
        }
    }

    public partial class HojinSetting
    {
        public string GenkaDataDirectory { get; set; } = "";
        public string GenkaDataCurrentDirectory { get; set; } = "";
        public bool IsMatchData { get; set; }
    }
}
