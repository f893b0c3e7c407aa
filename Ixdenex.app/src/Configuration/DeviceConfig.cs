using System;
using System.IO;
using System.Xml.Serialization;
using Ixdenex.app.Configuration.Sysfield;

namespace Ixdenex.app.Configuration
{
    /// <summary>
    /// The app's own settings: the system config read from Config\SysConfig.xml beside the program
    /// when the type is first used, and saved back there.
    /// </summary>
    public static class DeviceConfig
    {
        public static readonly string SysConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "SysConfig.xml");

        public static SystemConfig SysConfig { get; private set; }

        static DeviceConfig()
        {
            SysConfig = LoadSysConfig();
        }

        /// <summary>
        /// The help file of the current language (Help\&lt;language&gt;.chm), or Help\Help.chm; empty when
        /// neither ships with the program.
        /// </summary>
        public static string HelpFilePath
        {
            get
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help");
                foreach (var name in new[] { SysConfig.Language + ".chm", "Help.chm" })
                {
                    var path = Path.Combine(dir, name);
                    if (File.Exists(path))
                        return path;
                }
                return string.Empty;
            }
        }

        private static SystemConfig LoadSysConfig()
        {
            if (!File.Exists(SysConfigPath))
                return new SystemConfig();
            using (var stream = File.OpenRead(SysConfigPath))
                return (SystemConfig)new XmlSerializer(typeof(SystemConfig)).Deserialize(stream);
        }

        public static void SaveSysConfig()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SysConfigPath));
            using (var stream = File.Create(SysConfigPath))
                new XmlSerializer(typeof(SystemConfig)).Serialize(stream, SysConfig);
        }
    }
}
