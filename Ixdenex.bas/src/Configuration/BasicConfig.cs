using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Xml.Linq;

namespace Ixdenex.bas.Configuration
{
    /// <summary>
    /// What the processor module is: its channel counts and features, read once from
    /// Config\ModuleConfig.xml beside the program.
    /// </summary>
    public class ModuleInformation
    {
        public string VersionName { get; set; }

        /// <summary>The topology the module runs; scene files and processors carry the same key.</summary>
        public string TopoKey { get; set; }

        /// <summary>The processor's UDP port. PanelControl's processor port is Port + 1.</summary>
        public int Port { get; set; }

        public uint InChnnNum { get; set; }
        public uint OutChnnNum { get; set; }
        public uint InDigitChnNum { get; set; }
        public uint OutDigitChnNum { get; set; }

        public bool IsHaveDante { get; set; }
        public bool IsHaveDoubleDsp { get; set; }
        public bool IsDante1616 { get; set; }
        public bool IsDante64 { get; set; }
        public bool IsHavePower { get; set; }
        public bool IsHaveUSB { get; set; }
        public bool IsHaveUsbStereo { get; set; }
        public bool IsHaveTEL { get; set; }
        public bool IsHaveAutoMixer { get; set; }
        public bool IsHaveSPL { get; set; }
        public bool IsHaveDuck { get; set; }
        public bool IsHaveAFC { get; set; }
        public bool IsHaveAEC { get; set; }
        public bool IsHaveANS { get; set; }
        public bool IsUnNormal { get; set; }
    }

    /// <summary>
    /// 模块的基本配置
    /// </summary>
    public static class BasicConfig
    {
        /// <summary>Local channels per bank.</summary>
        public const int MaxChannelCount = 16;

        /// <summary>Network (Dante) channels per bank.</summary>
        public const int MaxDanteChannelCount = 16;

        private static readonly string ConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "ModuleConfig.xml");

        public static ModuleInformation ModuleInfo { get; private set; }

        /// <summary>Where the processors are looked for (a host or a broadcast address).</summary>
        public static IPAddress SearchAddress { get; private set; }

        /// <summary>The same ModuleInfo, reached as BasicConfig.ModuleConfig.ModuleInfo.</summary>
        public static class ModuleConfig
        {
            public static ModuleInformation ModuleInfo { get { return BasicConfig.ModuleInfo; } }
        }

        static BasicConfig()
        {
            XElement root = XDocument.Load(ConfigFile).Root;
            SearchAddress = IPAddress.Parse((string)root.Element("SearchAddress"));
            ModuleInfo = new ModuleInformation();
            foreach (XElement e in root.Element("ModuleInfo").Elements())
            {
                PropertyInfo p = typeof(ModuleInformation).GetProperty(e.Name.LocalName);
                if (p != null)
                    p.SetValue(ModuleInfo, Convert.ChangeType(e.Value.Trim(), p.PropertyType, System.Globalization.CultureInfo.InvariantCulture));
            }
        }
    }
}
