using System.Globalization;
using System.Xml.Serialization;

namespace Ixdenex.app.Configuration.Sysfield
{
    /// <summary>
    /// The system config (DeviceConfig.SysConfig): language, which parts of the window show, and the
    /// strip colours, meter scales and main-view layout when they differ from the built-in ones.
    /// </summary>
    [XmlRoot("SysConfig")]
    public class SystemConfig
    {
        /// <summary>UI culture name: zh-CN, en-US, zh-CHT or fr.</summary>
        public string Language { get; set; } = "zh-CN";

        public bool IsOem { get; set; }

        /// <summary>Only the configured language is offered.</summary>
        public bool SignleLanguage { get; set; }

        public bool IsShowLanguage { get; set; } = true;

        public bool IsShowHelp { get; set; } = true;

        public bool IsHidePanel { get; set; }

        public bool IsShowPanelSettingPlus { get; set; } = true;

        public bool IsShowInputMixer { get; set; }

        public bool IsShowOutputMixer { get; set; }

        public bool IsShowMixIn { get; set; }

        public bool IsNotShowQicBtn { get; set; }

        public bool IsSoundAdapter { get; set; }

        public bool IsSimpleMode { get; set; }

        /// <summary>Keep the default device names instead of the processor's alias.</summary>
        public bool IsDefName { get; set; }

        public bool IsChangeMixerSize { get; set; }

        /// <summary>Strip background "r,g,b"; empty keeps the built-in colour.</summary>
        public string InViewColor { get; set; } = "";

        public string OutViewColor { get; set; } = "";

        /// <summary>Meter scale marks "a,b,c..."; null keeps the built-in scale.</summary>
        public string InMeterConf { get; set; }

        public string OutMeterConf { get; set; }

        /// <summary>Main view stage layout; null keeps the built-in layout.</summary>
        public string MainViewConfig { get; set; }

        /// <summary>
        /// Makes Language the default UI culture of every thread, so threads started later (the wait
        /// screen, timers) resolve resources in it as well.
        /// </summary>
        public void ChangeLanuage()
        {
            CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo(Language);
        }
    }
}
