/*
 * Lookup table of the panel UI's display strings. Each label or message is a static array holding
 * the same text in three languages: simplified Chinese at index 0, English at 1 and traditional
 * Chinese at 2. This is the same order as InterfaceFunc's language list, so the index that
 * SetPanelLangauge stores in InterfaceFunc.type picks matching text from any array. The arrays are
 * public, non-readonly fields, so any code can replace an array or one of its entries while the
 * program runs.
 */
using System;
using System.Collections.Generic;

namespace PanelControlsDLL.CustomClass
{
    /// <summary>
    /// To add a language, give every array here a fourth entry in the same position and add the
    /// matching tag to InterfaceFunc's list. An array left with three entries would throw
    /// IndexOutOfRangeException when indexed with 3.
    /// </summary>
    public static class LanguageConfig
    {
        /// <summary>
        ///  "已超时,操作失败!",   "已超时,断开连接!","设备登录","搜索设备","混音矩阵",
        ///   "中控命令","静音","增益","输入静音","输入增益","输出静音","输出增益","场景",  
        ///  "新建菜单","升级", "保存设置" ,"面板配置信息","序号","操作","菜单名称",
        ///  "输入", "输出", "参数", "编辑菜单","添加菜单"
        /// </summary>
        public static string[] tip = new string[] { "提示", "Tip", "提示" };
        /// <summary>
        /// Both timeout arrays report an expired wait. This one is the failed-operation message,
        /// and timeout2 is the disconnect message.
        /// </summary>
        public static string[] timeout = new string[] { "已超时,操作失败!", "Timeout expired, operation failed!","已超時,操作失敗!" };
        public static string[] timeout2 = new string[] { "已超时,断开连接!", "Timeout expired, disconnect!","已超時,斷開連接!" };
        /// <summary>
        /// The entries from here to AddMenu are labels in the order listed by the summary above
        /// tip.
        /// </summary>
        public static string[] login = new string[] { "设备登录", "Login","設備登錄" };
        public static string[] Search = new string[] { "搜索设备", "Search", "搜索設備" };
        public static string[] Mixer = new string[] { "混音矩阵", "Mixer" ,"混音矩陣"};
        public static string[] CenterCommand = new string[] { "中控命令", "Command" ,"中控命令"};
        /// <summary>
        /// Mute and Gain are general labels. The Input and Output pairs below name the same
        /// controls for each direction.
        /// </summary>
        public static string[] Mute = new string[] { "静音", "Mute","靜音" };
        public static string[] Gain = new string[] { "增益", "Gain" ,"增益"};
        public static string[] InputMute = new string[] { "输入静音", "Input mute" ,"輸入靜音"};
        public static string[] InputGain = new string[] { "输入增益", "Input Gain" ,"輸入增益"};
        public static string[] OutputMute = new string[] { "输出静音", "Output mute" ,"輸出靜音"};
        public static string[] OutputGain = new string[] { "输出增益", "Output Gain","輸出增益" };
        /// <summary>
        /// The array named Preset holds the text for a scene label.
        /// </summary>
        public static string[] Preset = new string[] { "场景", "Scene" ,"場景"};
        public static string[] NewMenu = new string[] { "新建菜单", "New Menu","新建菜單" };
        public static string[] UpGrade = new string[] { "升级", "Upgrade" ,"升級"};
        /// <summary>
        /// The English entry begins with a space, and that space becomes part of the displayed
        /// text.
        /// </summary>
        public static string[] SaveConfig = new string[] { "保存设置", " Save Setting","保存設置" };
        public static string[] ConfigMsg = new string[] { "面板配置信息", "Panel configuration information", "面板配置信息"};
        public static string[] Serial = new string[] { "序号", "Serial","序號" };
        public static string[] cmd = new string[] { "操作", "Operation" ,"操作"};
        public static string[] MenuName = new string[] { "菜单名称", "Menu name","菜單名稱" };
        public static string[] Input = new string[] { "输入", "Input", "輸入" };
        public static string[] Output = new string[] { "输出", "Output" ,"輸出"};
        public static string[] Parameter = new string[] { "参数", "Parameter" ,"參數"};
        public static string[] EditMenu = new string[] { "编辑菜单", "Edit Menu", "編輯菜單" };
        public static string[] AddMenu = new string[] { "添加菜单", "Add Menu","添加菜單" };

        /// <summary>
        /// The arrays from here on are not listed in the summary above tip, but they follow the
        /// same three-language order.
        /// </summary>
        public static string[] OK = new string[] { "确认", "OK" ,"確認"};
        public static string[] Cancel = new string[] { "取消", "Cancel" ,"取消"};
        /// <summary>
        /// Max, Min and Step are field labels; the matching error and empty-field messages appear
        /// further down.
        /// </summary>
        public static string[] Max = new string[] { "最大值", "Max" ,"最大值"};
        public static string[] Min = new string[] { "最小值", "Min" ,"最小值"};
        public static string[] Step = new string[] { "步长", "Step" ,"步長"};
        public static string[] CmdType = new string[] { "命令类型", "Type" ,"命令類型"};
        public static string[] CmdProtocol = new string[] { "命令协议", "protocol" ,"命令協議"};
        public static string[] Port = new string[] { "端口号", "Port" ,"端口號"};
        public static string[] AddrIP = new string[] { "IP地址", "IP Address" ,"IP地址"};
        public static string[] Command = new string[] { "命令代码", "Command code","命令代碼" };
        public static string[] Name = new string[] { "名称", "Name" ,"名稱"};
        public static string[] Panel = new string[] { "面板", "Panel" ,"面板"};
        public static string[] Processor = new string[] { "处理器", "Processor","處理器" };
        public static string[] mask = new string[] { "子网掩码", "Mask" ,"子網掩碼"};
        public static string[] gateway = new string[] { "网关", "Gateway" ,"網關"};
        public static string[] save = new string[] { "保存", "Save" ,"保存"};
        public static string[] import = new string[] { "导入", "Import" ,"導入"};
        public static string[] download = new string[] { "下载", "Download" ,"下載"};
        public static string[] MainTitle = new string[] { "面板设置", "Panel Setting" ,"面板設置"};
        /// <summary>
        /// The English entries of list, modify, edit and delete have leading or trailing spaces.
        /// These spaces show up in the rendered text and in any string comparison against it.
        /// </summary>
        public static string[] list =new string[]{"列表"," List","列表"};
        public static string[] modify = new string[] { "修改", " Modify " ,"修改"};
        public static string[] edit = new string[] { "编辑", " Edit " ,"編輯"};
        public static string[] delete = new string[] { "删除", " Delete " ,"刪除"};
        public static string[] btn_return = new  string[]{"返回按钮", "Return button","返回按鈕"};
        public static string[] AutoIP = new string[] { "自动获取面板IP", "Auto panel IP address" ,"自動獲取面板IP"};
        /// <summary>
        /// The messages from here to port_name report required fields that were left empty.
        /// </summary>
        public static string[] retutn_name = new string[] { "返回按钮名称不能为空!", "Return button name cannot be empty!" ,"返回按鈕名稱不能為空!"};
        public static string[] menu_name = new string[] { "菜单名称不能为空!", "Menu name cannot be empty!" ,"菜單名稱不能為空!"};
        public static string[] cmd_name = new string[] { "命令名称不能为空!", "Command name cannot be empty!" ,"命令名稱不能為空!"};
        public static string[] cmd_code_name = new string[] { "命令代码不能为空!", "Command code cannot be empty!" ,"命令代碼不能為空!"};
        public static string[] ip_address_name  = new string[] { "IP地址不能为空!", "IP address cannot be empty!" ,"IP地址不能為空!"};
        public static string[] port_name = new string[] { "端口号不能为空!", "Port cannot bet empty!" ,"端口號不能為空!"};
        /// <summary>
        /// These messages report a value in the wrong format, as opposed to an empty one.
        /// </summary>
        public static string[] Ip_error  = new string[] { "IP地址错误!", " IP Address is wrong!" ,"IP地址錯誤!"};
        public static string[] Gateway_error = new string[] { "网关地址错误!", "Gateway Address is wrong!" ,"網關地址錯誤!"};
        public static string[] Mask_error = new string[] { "子网掩码地址错误!", "Mask net Address is wrong!" ,"子網掩碼地址錯誤!"};
        public static string[] Max_error = new string[] { "最大值错误!", "Max is wrong!" ,"最大值錯誤!"};
        public static string[] Min_error = new string[] { "最小值错误!", "Min Address is wrong!" ,"最小值錯誤!"};
        public static string[] Step_error = new string[] { "步长错误!", "Step is wrong!" ,"步長錯誤!"};
        /// <summary>
        /// This message reports a channel range whose end is lower than its start.
        /// </summary>
        public static string[] EndChnn_error = new string[] { "结束通道不能小于开始通道!", "The end channel cannot be smaller than the start channel!","結束通道不能小於開始通道!" };
        public static string[] Max_Empty = new string[] { "最大值不能为空!", "Max cannot be empty!" ,"最大值不能為空!"};
        public static string[] Min_Empty = new string[] { "最小值不能为空!", "Min cannot be empty!" ,"最小值不能為空!"};
        public static string[] Step_Empty = new string[] { "步长不能为空!", "Step cannot be empty!" ,"步長不能為空!"};
        /// <summary>
        /// Mute_button1 and Mute_button2 are the empty-name messages for the two button states that
        /// mute_button and unmute_button label.
        /// </summary>
        public static string[] Mute_button1 = new string[] { "静音按钮名称不能为空!", "The mute button name cannot be empty!" ,"靜音按鈕名稱不能為空!"};
        public static string[] Mute_button2 = new string[] { "非静音按钮名称不能为空!", "The unmute button name cannot be empty!" ,"非靜音按鈕名稱不能為空!"};
        /// <summary>
        /// Reports that the device already has a login from somewhere else.
        /// </summary>
        public static string[] dev_exitOnline = new string[] {"设备已在其他地方登录!","The device has logged in otherwhere!" ,"設備已在其他地方登錄!"};
        /// <summary>
        /// The English forms begin with a space, so concatenating, for example, save[1] with
        /// successfully[1] gives "Save successfully".
        /// </summary>
        public static string[] successfully = new string[] { "成功", " successfully","成功!" };
        public static string[] failed = new string[] { "失败", " failed" ,"失敗!"};
        /// <summary>
        /// saveConfig_tip and saveConfig2 are phrased as questions, for prompts that need a yes or
        /// no answer.
        /// </summary>
        public static string[] saveConfig_tip = new string[] { "是否继续设置设备配置信息?", "Whether to continue setting device configuration information?","是否繼續設置設備配置信息?" };
        public static string[] saveConfig2 = new string[] { "菜单列表为空，是否保存?", "Menu list is empty, whether to save?","菜單列表為空，是否保存?" };
        public static string[] menu_exit = new string[] { "菜单已存在!", "Menu already exists!" ,"菜單已存在!"};
        public static string[] mute_button = new string[] { "静音按钮", "Mute button","靜音按鈕" };
        public static string[] unmute_button = new string[] { "非静音按钮", "Unmute button" ,"非靜音按鈕"};
        /// <summary>
        /// The panel_down and panel_save messages cover selection problems before a download or
        /// save: nothing selected, no online panel, more than one selected, or no menu set.
        /// </summary>
        public static string[] panel_down_check1 = new string[] { "请选择要下载的panel!", "Please select panel to download!" ,"請選擇要下載的panel!" };
        public static string[] panel_down_check2 = new string[] { "无在线Panel设备!", "No panel online!" ,"無在線Panel設備!"};
        public static string[] panel_save_check1 = new string[] { "请选择要保存的panel!", "Please select panel to save!" ,"請選擇要保存的panel!"};
        public static string[] panel_save_check2 = new string[] { "请取消多余的panel选择!", "Please cancel the redundant Panel selection!" ,"請取消多余的panel選擇!"};
        public static string[] panel_save_check3 = new string[] { "请设置panel菜单!", "Please set panel menu!" ,"請設置panel菜單!"};
        public static string[] panel_save_check4 = new string[] { "无在线Panel设备,是否新建Panel配置文件?", "No panel online,whether to create panel to set?" ,"無在線Panel設備,是否新建Panel配置文件?"};
        /// <summary>
        /// panel_saving and panel_upgrading are progress labels for the save and upgrade
        /// operations.
        /// </summary>
        public static string[] panel_saving = new string[] { "保存配置中 ", "Saving","保存配置中" };
        public static string[] panel_upgrading = new string[] { "升级中", "Upgrading" ,"升級中"};
        public static string[] NotEmpty = new string[] { "请填写所有信息!", "Please fill in all the information!","請填寫所有信息!" };
        public static string[] Set = new string[] { "配置", "Setting","配置" };
        public static string[] Home = new string[] { "主页", "Home" ,"主頁"};
        public static string[] ScanFile = new string[] { "浏览文件", "Sacn","瀏覽文件" };
        public static string[] UpgradeInfo = new string[] { "升级列表", "Upgrade list" ,"升級列表"};
        public static string[] UpgradeFile = new string[] { "升级文件", "Upgrade file" ,"升級文件"};
        public static string[] MenuConfig = new string[] { "菜单配置", "Configuration menu" ,"菜單配置"};
        /// <summary>
        /// Tells the user that panel information has not been read yet and that double-clicking the
        /// panel reads it.
        /// </summary>
        public static string[] NoSelectModl = new string[] { "未读取面板信息,请双击面板读取信息!", "The panel information is not read, please double-click the panel to read the information!" ,"未讀取面板信息,請雙擊面板讀取信息!"};
        public static string[] SceneSelect = new string[] { "未选择场景!", "Please choose scene!","未選擇場景!" };
        public static string[] MixerChnSelect = new string[] { "未选择混音输入通道!", "The mixer input channel is not selected!" ,"未選擇混音輸入通道!"};
        public static string[] NoChangeMenuname = new string[] { "未修改菜单名称!", "The menu name has not been modified!","未修改菜單名稱!" };
        public static string[] NoCheckedPanel = new string[] { "未选中面板!", "Unselected panel!","未選中面板!" };
        public static string[] UpgradeClear = new string[] { "清除菜单", "Clear menu" ,"清除菜單"};
        /// <summary>
        /// Standbydisplay, Enabledisplay and EmptyStandbydisplay are the label, the enable option
        /// and the empty-content message for the custom display text.
        /// </summary>
        public static string[] Standbydisplay = new string[] { "自定义显示", "Custom display","自定義顯示" };
        public static string[] Enabledisplay = new string[] { "启用", "Enabled" ,"啟用"};
        public static string[] EmptyStandbydisplay = new string[] { "自定义显示内容不能为空", "The custom display content cannot be empty" ,"自定義顯示不能為空"};
        /// <summary>
        /// SetSuccess and SetFaild are complete result messages, unlike successfully and failed,
        /// which are fragments meant to be joined to another label.
        /// </summary>
        public static string[] SetSuccess = new string[] {"设置成功","Setup successfully", "設置成功"};
        public static string[] SetFaild = new string[] { "设置失败", "Setup failed", "設置失敗"};
        /// <summary>
        /// ConfigFile and BinFile name the two kinds of file.
        /// </summary>
        public static string[] ConfigFile = new string[] { "配置文件", "Configuration file", "配置文件" };
        public static string[] BinFile = new string[] { "bin文件", "bin file", "bin文件" };
        /// <summary>
        /// The limits 99 and 32 appear here only as message text; nothing in this class checks
        /// them.
        /// </summary>
        public static string[] MaxRows = new string[] { "最大菜单条数为99", "The maximum number of menus items is 99", "最大菜單條數為99" };
        public static string[] MaxInputs = new string[] { "最大输入选择个数为32", "The maximum number of input items is 32", "最大輸入選擇個數為32" };

    }
}
