/*
 * Plain holder for one panel's settings: its own and the processor's names and IP addresses, the
 * panel's gateway and mask, connection flags, and a menu-list dictionary. All fields are public
 * and start with the defaults declared here.
 */
using System.Collections.Generic;

namespace PanelControlsDLL.CustomClass
{
    /// <summary>
    /// 此类用于保持配置通过DEV协议发往处理器
    /// </summary>
    public class PanelSettingInfo
    {
        public PanelSettingInfo()
        {
        }

        /// <summary>
        /// The panel and the processor start with the same default IP address.
        /// </summary>
        public string panel_ip = "192.168.1.200";
        public string panel_name = "panel";
        public string processor_name = "processor";
        public string processor_ip = "192.168.1.200";
        public string panel_gateway = "192.168.1.1";
        public string panel_mask = "255.255.255.0";
        public bool isConnectProcessor = false;//连接处理器
        public bool isConnectPC = false;//连接PC
        public bool isAuto = false;//是否自动获取面板IP
        /// <summary>
        /// 菜单列表字典
        /// </summary>
        public Dictionary<string, object> keyValuePairs_MenuList = new Dictionary<string, object>();


    }
}
