// The generated half of Properties.Resources (what the resource generator writes beside the .resx):
// the ResourceManager, the culture and the members the code uses that Resources.Designer.cs lacks.
namespace Ixdenex.app.Properties {
    using System;


    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class Resources {
        
        /// <summary>
        /// Cached manager shared by every getter below; it stays null until the ResourceManager
        /// property first runs, then holds the instance that all later lookups reuse.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture handed to every GetString and GetObject call; while it is null, ResourceManager
        /// resolves each lookup against the calling thread's CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// All members are static, so reading a resource needs no instance of this class; the
        /// attribute quiets the analyser rule about uncalled code for this constructor.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            // Lazy creation without a lock: two threads racing here can each build a manager and
            // the later assignment wins, but both use the same base name and assembly, so either
            // returns the same resources.
            get {
                // ReferenceEquals tests for null without going through any overloaded equality
                // operator.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded .resources name in this assembly; if
                    // no neutral resources are found under it, lookups throw
                    // MissingManifestResourceException rather than returning null.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ixdenex.app.Properties.Resources", typeof(Resources).Assembly);
                    // Building into a local first means the field is only ever assigned a fully
                    // constructed manager.
                    resourceMan = temp;
                }
                // Returning the cached manager keeps the resource sets it has loaded for each
                // culture across lookups.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   重写当前线程的 CurrentUICulture 属性，对
        ///   使用此强类型资源类的所有资源查找执行重写。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                // Null unless something assigned it, in which case lookups follow the current
                // thread's UI culture.
                return resourceCulture;
            }
            set {
                // The field is static, so setting it changes the culture for every later lookup on
                // every thread, not just the caller's; assigning null goes back to per-thread UI
                // culture.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查找类似 自动混音 的本地化字符串。
        /// </summary>
        public static string AECView_AutoMixer {
            get {
                // Key lookup is case-sensitive by default, so "AECView_AutoMixer" and the
                // "AecView_Text" entry further down are distinct keys; GetString returns null if
                // no culture in the fallback chain holds the key.
                return ResourceManager.GetString("AECView_AutoMixer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SPL 的本地化字符串。
        /// </summary>
        public static string AECView_SPL {
            get {
                // The lookup falls back from the chosen culture to its parent cultures and then to
                // the neutral resources, so a key missing from a translation still returns the
                // neutral text.
                return ResourceManager.GetString("AECView_SPL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 图示均衡 的本地化字符串。
        /// </summary>
        public static string GeqView_Text {
            get {
                // The key string repeats the property name; renaming either one alone compiles
                // cleanly but makes this getter return null.
                return ResourceManager.GetString("GeqView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出 的本地化字符串。
        /// </summary>
        public static string OutputSensitivityView_Text {
            get {
                // Each read performs a fresh lookup, so after Culture changes the next access
                // yields the text for the new culture.
                return ResourceManager.GetString("OutputSensitivityView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 自动混音 的本地化字符串。
        /// </summary>
        public static string AutoMixerView_Text {
            get {
                // A null result here comes from a missing key, not an error; callers that format
                // or measure the text need to allow for it.
                return ResourceManager.GetString("AutoMixerView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 环境噪声补偿 的本地化字符串。
        /// </summary>
        public static string AncView_Text {
            get {
                // Uses the same shared resourceCulture as every other getter; no per-property
                // culture exists.
                return ResourceManager.GetString("AncView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 回声消除 的本地化字符串。
        /// </summary>
        public static string AecView_Text {
            get {
                // Differs from "AECView_AutoMixer" and "AECView_SPL" only in letter case of the
                // prefix; both spellings must stay as they are in the .resx.
                return ResourceManager.GetString("AecView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 噪声抑制 的本地化字符串。
        /// </summary>
        public static string InAnsMixerView_Text {
            get {
                // Reads the "InAnsMixerView_Text" entry through the lazily created manager; the
                // first access of any getter triggers that creation.
                return ResourceManager.GetString("InAnsMixerView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入源 的本地化字符串。
        /// </summary>
        public static string InputSourceView_Text {
            get {
                // Returns whatever string the resolved culture's .resx holds under this key.
                return ResourceManager.GetString("InputSourceView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap AFC_MIC3 {
            get {
                // GetObject returns the stored object for the key, or null if no culture in the
                // fallback chain has it.
                object obj = ResourceManager.GetObject("AFC_MIC3", resourceCulture);
                // The cast throws InvalidCastException if the entry holds something other than a
                // Bitmap; a null result passes through the cast as null.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap AFC_UNSET5 {
            get {
                // Image entries resolve through the same culture fallback as strings, so a
                // culture-specific .resx may supply its own version of this picture.
                object obj = ResourceManager.GetObject("AFC_UNSET5", resourceCulture);
                // Callers drawing this image need to allow for null when the key is absent.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap AFC_spk5 {
            get {
                object obj = ResourceManager.GetObject("AFC_spk5", resourceCulture);
                // Same lookup-and-cast pattern as the other Bitmap getters; the key is
                // case-sensitive, lower-case "spk5" included.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 启动时间 的本地化字符串。
        /// </summary>
        public static string AGCView_Attack {
            get {
                // Separate key from "CompressView_Attack", "DuckerView_AttackTime" and
                // "ExpanderView_Attack"; each is translated and looked up on its own.
                return ResourceManager.GetString("AGCView_Attack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 进入旁通 的本地化字符串。
        /// </summary>
        public static string AGCView_ByPass_Checked {
            get {
                // One of a Checked/UnChecked pair; each key must exist in every translated .resx,
                // or that culture falls back to the neutral text for the missing one.
                return ResourceManager.GetString("AGCView_ByPass_Checked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 取消旁通 的本地化字符串。
        /// </summary>
        public static string AGCView_ByPass_UnChecked {
            get {
                // The "UnChecked" spelling, capital C included, is part of the key and must match
                // the .resx exactly.
                return ResourceManager.GetString("AGCView_ByPass_UnChecked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 释放时间 的本地化字符串。
        /// </summary>
        public static string AGCView_Decay {
            get {
                // Looks up "AGCView_Decay" in the current resource culture.
                return ResourceManager.GetString("AGCView_Decay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入 的本地化字符串。
        /// </summary>
        public static string AGCView_Input {
            get {
                // Each view keeps its own key even when the texts may match, so one view's wording
                // can change without touching another's.
                return ResourceManager.GetString("AGCView_Input", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出 的本地化字符串。
        /// </summary>
        public static string AGCView_Output {
            get {
                // Distinct from "CompressView_Output", "MainView_Output" and
                // "OutputSensitivityView_Text", which are separate entries.
                return ResourceManager.GetString("AGCView_Output", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 比率 的本地化字符串。
        /// </summary>
        public static string AGCView_Ratio {
            get {
                // Reads "AGCView_Ratio"; a null result means the key is missing from every culture
                // in the chain.
                return ResourceManager.GetString("AGCView_Ratio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 目标电平 的本地化字符串。
        /// </summary>
        public static string AGCView_TargetLevel {
            get {
                // Returns the localised text stored under "AGCView_TargetLevel".
                return ResourceManager.GetString("AGCView_TargetLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 自动增益 的本地化字符串。
        /// </summary>
        public static string AGCView_Text {
            get {
                // Key "AGCView_Text"; changing the Culture property changes what the next read
                // returns.
                return ResourceManager.GetString("AGCView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 阈值 的本地化字符串。
        /// </summary>
        public static string AGCView_ThresHold {
            get {
                // "ThresHold", with its capital H, is the key as stored; a lookup with other
                // casing would return null.
                return ResourceManager.GetString("AGCView_ThresHold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 清除 的本地化字符串。
        /// </summary>
        public static string AllMixerView_Clear {
            get {
                // Reads "AllMixerView_Clear" through the shared manager.
                return ResourceManager.GetString("AllMixerView_Clear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 混音矩阵 的本地化字符串。
        /// </summary>
        public static string AllMixerView_Text {
            get {
                // Returns the text stored under "AllMixerView_Text" for the resolved culture.
                return ResourceManager.GetString("AllMixerView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 模拟 的本地化字符串。
        /// </summary>
        public static string Analog_Text {
            get {
                // Key "Analog_Text" has no view prefix, unlike most keys here; it is still an
                // exact, case-sensitive match.
                return ResourceManager.GetString("Analog_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 进入旁通 的本地化字符串。
        /// </summary>
        public static string AutoMixerView_ByPass_Checked {
            get {
                // Only the Checked half of this pair has a getter in this class; any other
                // AutoMixerView bypass text would need its own key and property.
                return ResourceManager.GetString("AutoMixerView_ByPass_Checked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 场景 的本地化字符串。
        /// </summary>
        public static string CCForm_Scene {
            get {
                // Reads "CCForm_Scene"; the "CC" and "CcD" prefixes below are separate keys
                // because lookup is case-sensitive.
                return ResourceManager.GetString("CCForm_Scene", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 命令(十六进制) 的本地化字符串。
        /// </summary>
        public static string CcDForm_Command {
            get {
                // Reads "CcDForm_Command"; whatever text the .resx holds is returned unchanged.
                return ResourceManager.GetString("CcDForm_Command", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 UDP端口:  的本地化字符串。
        /// </summary>
        public static string CcDForm_Port {
            get {
                // Returns the "CcDForm_Port" text for the resolved culture; callers placing a
                // value after it get only the stored text, with no number added here.
                return ResourceManager.GetString("CcDForm_Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 中控命令 的本地化字符串。
        /// </summary>
        public static string CcDForm_Title {
            get {
                // Returns the stored text for "CcDForm_Title".
                return ResourceManager.GetString("CcDForm_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 自动混音 的本地化字符串。
        /// </summary>
        public static string ChanAutoMixerControl_AutoMixer {
            get {
                // A separate key from "AutoMixerView_Text" and "MainView_AM", so each control's
                // label is translated independently.
                return ResourceManager.GetString("ChanAutoMixerControl_AutoMixer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap ComboBox_Unable_Sence {
            get {
                // Image lookup by the key "ComboBox_Unable_Sence", spelled as stored.
                object obj = ResourceManager.GetObject("ComboBox_Unable_Sence", resourceCulture);
                // Returns null if the entry is missing and throws if it is not a Bitmap.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap ComboBox_Unchecked_Sence {
            get {
                object obj = ResourceManager.GetObject("ComboBox_Unchecked_Sence", resourceCulture);
                // Cast to Bitmap after a lookup under the key "ComboBox_Unchecked_Sence".
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap ComboBox_Unchecked_Sence_副本 {
            get {
                // The key contains non-ASCII characters and the property name repeats them; both
                // must match the .resx entry exactly.
                object obj = ResourceManager.GetObject("ComboBox_Unchecked_Sence_副本", resourceCulture);
                // The cast follows the same rules as the other image getters: null passes through,
                // a non-Bitmap entry throws.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 启动时间 的本地化字符串。
        /// </summary>
        public static string CompressView_Attack {
            get {
                // Reads "CompressView_Attack".
                return ResourceManager.GetString("CompressView_Attack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 释放时间 的本地化字符串。
        /// </summary>
        public static string CompressView_Decay {
            get {
                // Reads "CompressView_Decay"; a culture lacking it falls back to the neutral text.
                return ResourceManager.GetString("CompressView_Decay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 增益衰减 的本地化字符串。
        /// </summary>
        public static string CompressView_GR {
            get {
                // Returns the stored "CompressView_GR" text; the abbreviation is only the key and
                // does not limit what text is stored.
                return ResourceManager.GetString("CompressView_GR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出 的本地化字符串。
        /// </summary>
        public static string CompressView_Output {
            get {
                // Looks up "CompressView_Output" through the shared manager and culture.
                return ResourceManager.GetString("CompressView_Output", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 比率 的本地化字符串。
        /// </summary>
        public static string CompressView_Ratio {
            get {
                // Returns the "CompressView_Ratio" text.
                return ResourceManager.GetString("CompressView_Ratio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 复位所有 的本地化字符串。
        /// </summary>
        public static string CompressView_ResetAll {
            get {
                // Each view has its own ResetAll key (EQ, Expander and Delay too), so their labels
                // can differ per culture.
                return ResourceManager.GetString("CompressView_ResetAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 压缩器 的本地化字符串。
        /// </summary>
        public static string CompressView_Text {
            get {
                // Reads "CompressView_Text".
                return ResourceManager.GetString("CompressView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 应用 的本地化字符串。
        /// </summary>
        public static string DanteRouteForm_Apply {
            get {
                // Reads "DanteRouteForm_Apply" for the resolved culture.
                return ResourceManager.GetString("DanteRouteForm_Apply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 刷新 的本地化字符串。
        /// </summary>
        public static string DanteRouteForm_Refresh {
            get {
                // Returns the "DanteRouteForm_Refresh" text.
                return ResourceManager.GetString("DanteRouteForm_Refresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Dante视图 的本地化字符串。
        /// </summary>
        public static string DanteViewTextT {
            get {
                // The trailing "T" belongs to the key "DanteViewTextT"; dropping it would make the
                // lookup return null.
                return ResourceManager.GetString("DanteViewTextT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Dante输入 的本地化字符串。
        /// </summary>
        public static string Dante_IN_Text {
            get {
                // Reads "Dante_IN_Text"; upper-case IN is part of the key.
                return ResourceManager.GetString("Dante_IN_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Dante输出 的本地化字符串。
        /// </summary>
        public static string Dante_OUT_Text {
            get {
                // Reads "Dante_OUT_Text"; the upper-case OUT must match the .resx.
                return ResourceManager.GetString("Dante_OUT_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Dante路由 的本地化字符串。
        /// </summary>
        public static string Dante_Route {
            get {
                // Returns the "Dante_Route" text.
                return ResourceManager.GetString("Dante_Route", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Dante 的本地化字符串。
        /// </summary>
        public static string Dante_Text {
            get {
                // Reads "Dante_Text".
                return ResourceManager.GetString("Dante_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 进入旁通 的本地化字符串。
        /// </summary>
        public static string DelayView_ByPass_Checked {
            get {
                // Checked half of the Delay view's bypass pair; each half is looked up
                // independently.
                return ResourceManager.GetString("DelayView_ByPass_Checked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 取消旁通 的本地化字符串。
        /// </summary>
        public static string DelayView_ByPass_UnChecked {
            get {
                // Unchecked half of the pair; a translation missing only this key shows neutral
                // text for it alone.
                return ResourceManager.GetString("DelayView_ByPass_UnChecked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 复位所有 的本地化字符串。
        /// </summary>
        public static string DelayView_Meter {
            get {
                // Returns whatever is stored under "DelayView_Meter"; the key, not the text, ties
                // this property to its entry.
                return ResourceManager.GetString("DelayView_Meter", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every string getter here, returns the text for the key matching its name, or null
        /// when absent.
        /// </summary>
        public static string DelayView_Text {
            get {
                // Reads "DelayView_Text".
                return ResourceManager.GetString("DelayView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the localised text stored under "DelayView_Usec".
        /// </summary>
        public static string DelayView_Usec {
            get {
                // Reads "DelayView_Usec" through the shared manager.
                return ResourceManager.GetString("DelayView_Usec", resourceCulture);
            }
        }
        
        /// <summary>
        /// A separate key from the other views' ResetAll entries.
        /// </summary>
        public static string DelayView_ResetAll {
            get {
                // Reads "DelayView_ResetAll"; null if absent from every culture.
                return ResourceManager.GetString("DelayView_ResetAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 设备 的本地化字符串。
        /// </summary>
        public static string DevForm {
            get {
                // The key "DevForm" has no suffix and is matched exactly.
                return ResourceManager.GetString("DevForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 连接 的本地化字符串。
        /// </summary>
        public static string DevForm_Connect {
            get {
                // Reads "DevForm_Connect".
                return ResourceManager.GetString("DevForm_Connect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 添加 的本地化字符串。
        /// </summary>
        public static string DevList_Add {
            get {
                // Returns the "DevList_Add" text.
                return ResourceManager.GetString("DevList_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保存场景 的本地化字符串。
        /// </summary>
        public static string DevList_SaveSence {
            get {
                // Reads "DevList_SaveSence"; the key is spelled as stored.
                return ResourceManager.GetString("DevList_SaveSence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 搜索 的本地化字符串。
        /// </summary>
        public static string DevList_Search {
            get {
                // Reads "DevList_Search".
                return ResourceManager.GetString("DevList_Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap Dev_No {
            get {
                // Image lookup under "Dev_No".
                object obj = ResourceManager.GetObject("Dev_No", resourceCulture);
                // Null when the key is missing; InvalidCastException when the entry is not a
                // Bitmap.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 设备名称: 的本地化字符串。
        /// </summary>
        public static string DevsetForm_Alias {
            get {
                // Returns the stored "DevsetForm_Alias" text, including any trailing punctuation
                // it holds.
                return ResourceManager.GetString("DevsetForm_Alias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 设备设置 的本地化字符串。
        /// </summary>
        public static string DevsetForm_Title {
            get {
                // Reads "DevsetForm_Title".
                return ResourceManager.GetString("DevsetForm_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap DownArrow {
            get {
                // Image lookup under "DownArrow".
                object obj = ResourceManager.GetObject("DownArrow", resourceCulture);
                // Cast to Bitmap; callers must handle a null result.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 启动时间 的本地化字符串。
        /// </summary>
        public static string DuckerView_AttackTime {
            get {
                // Ducker keys carry their own "Time" suffix ("AttackTime", "HoldTime",
                // "ReleaseTime"), unlike the Attack and Decay keys of other views.
                return ResourceManager.GetString("DuckerView_AttackTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 深度 的本地化字符串。
        /// </summary>
        public static string DuckerView_Depth {
            get {
                // Reads "DuckerView_Depth".
                return ResourceManager.GetString("DuckerView_Depth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 闪避控制 的本地化字符串。
        /// </summary>
        public static string DuckerView_DuckerControl {
            get {
                // Returns the "DuckerView_DuckerControl" text.
                return ResourceManager.GetString("DuckerView_DuckerControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 增益 的本地化字符串。
        /// </summary>
        public static string DuckerView_Gain {
            get {
                // Separate from "EQView_Gain" and "InAfcMixerView_Gain"; each is its own
                // translated entry.
                return ResourceManager.GetString("DuckerView_Gain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 保持时间 的本地化字符串。
        /// </summary>
        public static string DuckerView_HoldTime {
            get {
                // Reads "DuckerView_HoldTime".
                return ResourceManager.GetString("DuckerView_HoldTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 混音 的本地化字符串。
        /// </summary>
        public static string DuckerView_MixerTitle {
            get {
                // Returns the "DuckerView_MixerTitle" text.
                return ResourceManager.GetString("DuckerView_MixerTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 衰减 的本地化字符串。
        /// </summary>
        public static string DuckerView_Reduction {
            get {
                // Reads "DuckerView_Reduction".
                return ResourceManager.GetString("DuckerView_Reduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 释放时间 的本地化字符串。
        /// </summary>
        public static string DuckerView_ReleaseTime {
            get {
                // Reads "DuckerView_ReleaseTime"; the other views use "Decay" keys for their
                // release labels.
                return ResourceManager.GetString("DuckerView_ReleaseTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 路由 的本地化字符串。
        /// </summary>
        public static string DuckerView_RouterTitle {
            get {
                // Returns the "DuckerView_RouterTitle" text.
                return ResourceManager.GetString("DuckerView_RouterTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 闪避器 的本地化字符串。
        /// </summary>
        public static string DuckerView_Text {
            get {
                // Reads "DuckerView_Text".
                return ResourceManager.GetString("DuckerView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 阈值 的本地化字符串。
        /// </summary>
        public static string DuckerView_ThresHold {
            get {
                // "ThresHold" casing again; it must match the .resx for the lookup to succeed.
                return ResourceManager.GetString("DuckerView_ThresHold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 进入旁通 的本地化字符串。
        /// </summary>
        public static string EQView_ByPassAll_Checked {
            get {
                // The EQ pair carries "ByPassAll" in its keys, unlike the other views' "ByPass".
                return ResourceManager.GetString("EQView_ByPassAll_Checked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 取消旁通 的本地化字符串。
        /// </summary>
        public static string EQView_ByPassAll_UnChecked {
            get {
                // Unchecked half of the EQ bypass-all pair.
                return ResourceManager.GetString("EQView_ByPassAll_UnChecked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 频率(Hz) 的本地化字符串。
        /// </summary>
        public static string EQView_Freq {
            get {
                // Returns the stored "EQView_Freq" text unchanged; any unit it carries comes from
                // the .resx, not from this code.
                return ResourceManager.GetString("EQView_Freq", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 增益 的本地化字符串。
        /// </summary>
        public static string EQView_Gain {
            get {
                // Reads "EQView_Gain".
                return ResourceManager.GetString("EQView_Gain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Q值 的本地化字符串。
        /// </summary>
        public static string EQView_QValue {
            get {
                // Reads "EQView_QValue".
                return ResourceManager.GetString("EQView_QValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 复位所有 的本地化字符串。
        /// </summary>
        public static string EQView_ResetAll {
            get {
                // Reads "EQView_ResetAll".
                return ResourceManager.GetString("EQView_ResetAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 均衡器 的本地化字符串。
        /// </summary>
        public static string EQView_Text {
            get {
                // Returns the "EQView_Text" text.
                return ResourceManager.GetString("EQView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 启动时间 的本地化字符串。
        /// </summary>
        public static string ExpanderView_Attack {
            get {
                // Reads "ExpanderView_Attack".
                return ResourceManager.GetString("ExpanderView_Attack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 进入旁通 的本地化字符串。
        /// </summary>
        public static string ExpanderView_ByPass_Checked {
            get {
                // Checked half of the Expander bypass pair.
                return ResourceManager.GetString("ExpanderView_ByPass_Checked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 取消旁通 的本地化字符串。
        /// </summary>
        public static string ExpanderView_ByPass_UnChecked {
            get {
                // Unchecked half; looked up separately from the Checked key.
                return ResourceManager.GetString("ExpanderView_ByPass_UnChecked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 释放时间 的本地化字符串。
        /// </summary>
        public static string ExpanderView_Decay {
            get {
                // Reads "ExpanderView_Decay".
                return ResourceManager.GetString("ExpanderView_Decay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 增益衰减 的本地化字符串。
        /// </summary>
        public static string ExpanderView_GR {
            get {
                // A separate key from "CompressView_GR".
                return ResourceManager.GetString("ExpanderView_GR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 比率 的本地化字符串。
        /// </summary>
        public static string ExpanderView_Ratio {
            get {
                // Reads "ExpanderView_Ratio".
                return ResourceManager.GetString("ExpanderView_Ratio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 复位所有 的本地化字符串。
        /// </summary>
        public static string ExpanderView_ResetAll {
            get {
                // Reads "ExpanderView_ResetAll".
                return ResourceManager.GetString("ExpanderView_ResetAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 扩展器 的本地化字符串。
        /// </summary>
        public static string ExpanderView_Text {
            get {
                // Returns the "ExpanderView_Text" text.
                return ResourceManager.GetString("ExpanderView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 关于 的本地化字符串。
        /// </summary>
        public static string FormAbout_Title {
            get {
                // Reads "FormAbout_Title".
                return ResourceManager.GetString("FormAbout_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 版本:  的本地化字符串。
        /// </summary>
        public static string FormAbout_Version {
            get {
                // Returns only the stored "FormAbout_Version" text; nothing here appends a version
                // number.
                return ResourceManager.GetString("FormAbout_Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 反馈抑制 的本地化字符串。
        /// </summary>
        public static string InAFCMixerView_Text {
            get {
                // Upper-case "AFC" here and lower-case "Afc" in the keys below are distinct
                // prefixes.
                return ResourceManager.GetString("InAFCMixerView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 陷波,移频 的本地化字符串。
        /// </summary>
        public static string InAfcMixerView_EqType {
            get {
                // The whole stored text comes back as one string; splitting it into items, if
                // needed, is up to the caller.
                return ResourceManager.GetString("InAfcMixerView_EqType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 频率 的本地化字符串。
        /// </summary>
        public static string InAfcMixerView_Freq {
            get {
                // Reads "InAfcMixerView_Freq".
                return ResourceManager.GetString("InAfcMixerView_Freq", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 增益 的本地化字符串。
        /// </summary>
        public static string InAfcMixerView_Gain {
            get {
                // Reads "InAfcMixerView_Gain".
                return ResourceManager.GetString("InAfcMixerView_Gain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 限幅 的本地化字符串。
        /// </summary>
        public static string InAfcMixerView_Limter {
            get {
                // The key is "InAfcMixerView_Limter" exactly, spelled as stored.
                return ResourceManager.GetString("InAfcMixerView_Limter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 模式 的本地化字符串。
        /// </summary>
        public static string InAfcMixerView_Mode {
            get {
                // Reads "InAfcMixerView_Mode".
                return ResourceManager.GetString("InAfcMixerView_Mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 倍频程 的本地化字符串。
        /// </summary>
        public static string InAfcMixerView_Otc {
            get {
                // Reads "InAfcMixerView_Otc".
                return ResourceManager.GetString("InAfcMixerView_Otc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 阈值 的本地化字符串。
        /// </summary>
        public static string InAfcMixerView_Th {
            get {
                // Reads "InAfcMixerView_Th"; the short suffix is the whole key tail.
                return ResourceManager.GetString("InAfcMixerView_Th", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 时间 的本地化字符串。
        /// </summary>
        public static string InAfcMixerView_Time {
            get {
                // Reads "InAfcMixerView_Time".
                return ResourceManager.GetString("InAfcMixerView_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 类型 的本地化字符串。
        /// </summary>
        public static string InAfcMixerView_Type {
            get {
                // Separate from "UserForm_ListviewType".
                return ResourceManager.GetString("InAfcMixerView_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 关,低,中,高 的本地化字符串。
        /// </summary>
        public static string InAfcView_level {
            get {
                // The lower-case "level" is part of the key; the stored text comes back as one
                // string.
                return ResourceManager.GetString("InAfcView_level", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似  的本地化字符串。
        /// </summary>
        public static string InitForm_ {
            get {
                // The key "InitForm_" ends with an underscore, and the lookup needs it.
                return ResourceManager.GetString("InitForm_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入通道: 的本地化字符串。
        /// </summary>
        public static string InputChanAlias {
            get {
                // Reads "InputChanAlias", a key with no underscore separator.
                return ResourceManager.GetString("InputChanAlias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap Knob_Big {
            get {
                // Image lookup under "Knob_Big".
                object obj = ResourceManager.GetObject("Knob_Big", resourceCulture);
                // Cast to Bitmap; null when missing.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap Knob_Big_BG {
            get {
                // Separate image key "Knob_Big_BG" with upper-case BG.
                object obj = ResourceManager.GetObject("Knob_Big_BG", resourceCulture);
                // Same cast rules as the other image getters.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap Level_Display {
            get {
                // Image lookup under "Level_Display".
                object obj = ResourceManager.GetObject("Level_Display", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap Level_Display_Bg {
            get {
                // "Level_Display_Bg" uses "Bg", unlike "Knob_Big_BG"; keys are matched with exact
                // case.
                object obj = ResourceManager.GetObject("Level_Display_Bg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap Level_DownToUp {
            get {
                // Image lookup under "Level_DownToUp".
                object obj = ResourceManager.GetObject("Level_DownToUp", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap Level_UpToDown {
            get {
                // Image lookup under "Level_UpToDown".
                object obj = ResourceManager.GetObject("Level_UpToDown", resourceCulture);
                // Cast to Bitmap; a non-image entry throws here.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 释放时间 的本地化字符串。
        /// </summary>
        public static string LimiterView_Decay {
            get {
                // Reads "LimiterView_Decay".
                return ResourceManager.GetString("LimiterView_Decay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 限幅量 的本地化字符串。
        /// </summary>
        public static string LimiterView_EffectsDis {
            get {
                // Returns the "LimiterView_EffectsDis" text.
                return ResourceManager.GetString("LimiterView_EffectsDis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 限幅器 的本地化字符串。
        /// </summary>
        public static string LimiterView_Text {
            get {
                // Reads "LimiterView_Text".
                return ResourceManager.GetString("LimiterView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 阈值 的本地化字符串。
        /// </summary>
        public static string LimiterView_ThresHold {
            get {
                // "ThresHold" casing as in the other threshold keys.
                return ResourceManager.GetString("LimiterView_ThresHold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 本地输入 的本地化字符串。
        /// </summary>
        public static string Local_IN_Text {
            get {
                // Reads "Local_IN_Text".
                return ResourceManager.GetString("Local_IN_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 本地输出 的本地化字符串。
        /// </summary>
        public static string Local_OUT_Text {
            get {
                // Reads "Local_OUT_Text".
                return ResourceManager.GetString("Local_OUT_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 设备IP: 的本地化字符串。
        /// </summary>
        public static string LoginView_Device {
            get {
                // Reads "LoginView_Device".
                return ResourceManager.GetString("LoginView_Device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 登录 的本地化字符串。
        /// </summary>
        public static string LoginView_Login {
            get {
                // Separate from "MainForm_Login"; each is translated independently.
                return ResourceManager.GetString("LoginView_Login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 密码: 的本地化字符串。
        /// </summary>
        public static string LoginView_Password {
            get {
                // Reads "LoginView_Password".
                return ResourceManager.GetString("LoginView_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 用户名: 的本地化字符串。
        /// </summary>
        public static string LoginView_User {
            get {
                // Reads "LoginView_User".
                return ResourceManager.GetString("LoginView_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 锁定 的本地化字符串。
        /// </summary>
        public static string MENU_Lock {
            get {
                // Upper-case "MENU" is part of the key.
                return ResourceManager.GetString("MENU_Lock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 解锁 的本地化字符串。
        /// </summary>
        public static string MENU_UnLock {
            get {
                // Paired with "MENU_Lock"; note the capital L in "UnLock".
                return ResourceManager.GetString("MENU_UnLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 下载拓扑: 的本地化字符串。
        /// </summary>
        public static string MainForm_DownLoadTopo {
            get {
                // Reads "MainForm_DownLoadTopo".
                return ResourceManager.GetString("MainForm_DownLoadTopo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DSP升级: 的本地化字符串。
        /// </summary>
        public static string MainForm_DspUpgrade {
            get {
                // Reads "MainForm_DspUpgrade".
                return ResourceManager.GetString("MainForm_DspUpgrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 文件类型错误 的本地化字符串。
        /// </summary>
        public static string MainForm_FileTypeError {
            get {
                // Reads "MainForm_FileTypeError".
                return ResourceManager.GetString("MainForm_FileTypeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 全屏(&amp;F) 的本地化字符串。
        /// </summary>
        public static string MainForm_Full {
            get {
                // Any accelerator marker stored in the text reaches the caller unchanged; this
                // getter does no processing.
                return ResourceManager.GetString("MainForm_Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 已有更高权限的用户在线 的本地化字符串。
        /// </summary>
        public static string MainForm_HighUserOnLine {
            get {
                // Reads "MainForm_HighUserOnLine".
                return ResourceManager.GetString("MainForm_HighUserOnLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 语言(&amp;L) 的本地化字符串。
        /// </summary>
        public static string MainForm_Lang {
            get {
                // Reads "MainForm_Lang".
                return ResourceManager.GetString("MainForm_Lang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 注销失败 的本地化字符串。
        /// </summary>
        public static string MainForm_LogOutFailed {
            get {
                // Reads "MainForm_LogOutFailed".
                return ResourceManager.GetString("MainForm_LogOutFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 登录  的本地化字符串。
        /// </summary>
        public static string MainForm_Login {
            get {
                // Stored text is returned as is, including any trailing spaces.
                return ResourceManager.GetString("MainForm_Login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 登录失败，用户名或密码错误 的本地化字符串。
        /// </summary>
        public static string MainForm_LoginFailed {
            get {
                // Reads "MainForm_LoginFailed".
                return ResourceManager.GetString("MainForm_LoginFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 其他用户已在线 的本地化字符串。
        /// </summary>
        public static string MainForm_LoginOtherUserOnLine {
            get {
                // Reads "MainForm_LoginOtherUserOnLine".
                return ResourceManager.GetString("MainForm_LoginOtherUserOnLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是否先保存当前场景？ 的本地化字符串。
        /// </summary>
        public static string MainForm_NewTopAsk {
            get {
                // Reads "MainForm_NewTopAsk".
                return ResourceManager.GetString("MainForm_NewTopAsk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 打开所有(&amp;A) 的本地化字符串。
        /// </summary>
        public static string MainForm_OpenAllChecked {
            get {
                // One of three Checked/Hidden pairs (All, Input, Output) plus the search-list
                // pair; each half is its own key.
                return ResourceManager.GetString("MainForm_OpenAllChecked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 隐藏所有(&amp;A) 的本地化字符串。
        /// </summary>
        public static string MainForm_OpenAllHidded {
            get {
                // The key is "MainForm_OpenAllHidded" exactly, spelled as stored.
                return ResourceManager.GetString("MainForm_OpenAllHidded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 打开输入(&amp;I) 的本地化字符串。
        /// </summary>
        public static string MainForm_OpenInputChecked {
            get {
                // Reads "MainForm_OpenInputChecked".
                return ResourceManager.GetString("MainForm_OpenInputChecked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 隐藏输入(&amp;I) 的本地化字符串。
        /// </summary>
        public static string MainForm_OpenInputHidden {
            get {
                // Reads "MainForm_OpenInputHidden".
                return ResourceManager.GetString("MainForm_OpenInputHidden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 打开输出(&amp;O) 的本地化字符串。
        /// </summary>
        public static string MainForm_OpenOutputChecked {
            get {
                // Reads "MainForm_OpenOutputChecked".
                return ResourceManager.GetString("MainForm_OpenOutputChecked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 隐藏输出(&amp;O) 的本地化字符串。
        /// </summary>
        public static string MainForm_OpenOutputHidden {
            get {
                // Reads "MainForm_OpenOutputHidden".
                return ResourceManager.GetString("MainForm_OpenOutputHidden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 显示设备列表(&amp;L) 的本地化字符串。
        /// </summary>
        public static string MainForm_OpenSearchListChecked {
            get {
                // Reads "MainForm_OpenSearchListChecked".
                return ResourceManager.GetString("MainForm_OpenSearchListChecked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 隐藏设备列表(&amp;L) 的本地化字符串。
        /// </summary>
        public static string MainForm_OpenSearchListHidden {
            get {
                // Reads "MainForm_OpenSearchListHidden".
                return ResourceManager.GetString("MainForm_OpenSearchListHidden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定复位参数吗？ 的本地化字符串。
        /// </summary>
        public static string MainForm_ParamReset {
            get {
                // Reads "MainForm_ParamReset".
                return ResourceManager.GetString("MainForm_ParamReset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 场景文件 的本地化字符串。
        /// </summary>
        public static string MainForm_SceneFile {
            get {
                // Reads "MainForm_SceneFile".
                return ResourceManager.GetString("MainForm_SceneFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 您的用户已被他人占用 的本地化字符串。
        /// </summary>
        public static string MainForm_SomeOneOccupyYourUser {
            get {
                // Reads "MainForm_SomeOneOccupyYourUser".
                return ResourceManager.GetString("MainForm_SomeOneOccupyYourUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 已连接: 的本地化字符串。
        /// </summary>
        public static string MainForm_StatusLink {
            get {
                // Reads "MainForm_StatusLink"; any value shown after it must be added by the
                // caller.
                return ResourceManager.GetString("MainForm_StatusLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 已登录: 的本地化字符串。
        /// </summary>
        public static string MainForm_StatusLogin {
            get {
                // Reads "MainForm_StatusLogin".
                return ResourceManager.GetString("MainForm_StatusLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未登录 的本地化字符串。
        /// </summary>
        public static string MainForm_StatusUnLogin {
            get {
                // Reads "MainForm_StatusUnLogin".
                return ResourceManager.GetString("MainForm_StatusUnLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未连接 的本地化字符串。
        /// </summary>
        public static string MainForm_StatusUnlink {
            get {
                // The lower-case "l" in "StatusUnlink" differs from "StatusUnLogin"; both must
                // match their entries exactly.
                return ResourceManager.GetString("MainForm_StatusUnlink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似  超时 的本地化字符串。
        /// </summary>
        public static string MainForm_TimeOut {
            get {
                // Leading whitespace in the stored text, if any, is kept, so the text can be
                // joined to a preceding value.
                return ResourceManager.GetString("MainForm_TimeOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 升级完成 的本地化字符串。
        /// </summary>
        public static string MainForm_UpgradeComplete {
            get {
                // Reads "MainForm_UpgradeComplete".
                return ResourceManager.GetString("MainForm_UpgradeComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 升级失败 的本地化字符串。
        /// </summary>
        public static string MainForm_UpgradeDevfail {
            get {
                // Reads "MainForm_UpgradeDevfail".
                return ResourceManager.GetString("MainForm_UpgradeDevfail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 升级文件(*.upd)|*.upd 的本地化字符串。
        /// </summary>
        public static string MainForm_UpgradeFile {
            get {
                // If the stored text is used as a file-dialog filter, it must keep the pattern
                // syntax that filter property expects in every translation.
                return ResourceManager.GetString("MainForm_UpgradeFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上传拓扑: 的本地化字符串。
        /// </summary>
        public static string MainForm_UploadTopo {
            get {
                // Reads "MainForm_UploadTopo".
                return ResourceManager.GetString("MainForm_UploadTopo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 主视图 的本地化字符串。
        /// </summary>
        public static string MainViewTextT {
            get {
                // The trailing "T" is part of the key "MainViewTextT".
                return ResourceManager.GetString("MainViewTextT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AFC/AEC/ANS 的本地化字符串。
        /// </summary>
        public static string MainView_AFCAECANS {
            get {
                // Reads "MainView_AFCAECANS".
                return ResourceManager.GetString("MainView_AFCAECANS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 自动增益 的本地化字符串。
        /// </summary>
        public static string MainView_AGC {
            get {
                // Separate from "AGCView_Text"; each label is translated on its own.
                return ResourceManager.GetString("MainView_AGC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 自动混音 的本地化字符串。
        /// </summary>
        public static string MainView_AM {
            get {
                // Reads "MainView_AM".
                return ResourceManager.GetString("MainView_AM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 压缩 的本地化字符串。
        /// </summary>
        public static string MainView_COMP {
            get {
                // Reads "MainView_COMP".
                return ResourceManager.GetString("MainView_COMP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 延时 的本地化字符串。
        /// </summary>
        public static string MainView_Delay {
            get {
                // Reads "MainView_Delay".
                return ResourceManager.GetString("MainView_Delay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 均衡 的本地化字符串。
        /// </summary>
        public static string MainView_EQ {
            get {
                // Reads "MainView_EQ".
                return ResourceManager.GetString("MainView_EQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 扩展 的本地化字符串。
        /// </summary>
        public static string MainView_Exp {
            get {
                // Reads "MainView_Exp".
                return ResourceManager.GetString("MainView_Exp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输入 的本地化字符串。
        /// </summary>
        public static string MainView_Input {
            get {
                // Reads "MainView_Input".
                return ResourceManager.GetString("MainView_Input", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 限幅 的本地化字符串。
        /// </summary>
        public static string MainView_LIM {
            get {
                // Reads "MainView_LIM".
                return ResourceManager.GetString("MainView_LIM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 输出 的本地化字符串。
        /// </summary>
        public static string MainView_Output {
            get {
                // Reads "MainView_Output".
                return ResourceManager.GetString("MainView_Output", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 分频 的本地化字符串。
        /// </summary>
        public static string MainView_XOVER {
            get {
                // Reads "MainView_XOVER".
                return ResourceManager.GetString("MainView_XOVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 复制 的本地化字符串。
        /// </summary>
        public static string MouseMeun_Copy {
            get {
                // The "MouseMeun" prefix is spelled as stored and shared by the six context-menu
                // keys.
                return ResourceManager.GetString("MouseMeun_Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 取消DCA 的本地化字符串。
        /// </summary>
        public static string MouseMeun_DcaCancel {
            get {
                // Reads "MouseMeun_DcaCancel".
                return ResourceManager.GetString("MouseMeun_DcaCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 设置DCA 的本地化字符串。
        /// </summary>
        public static string MouseMeun_DcaSet {
            get {
                // Reads "MouseMeun_DcaSet".
                return ResourceManager.GetString("MouseMeun_DcaSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 取消编组 的本地化字符串。
        /// </summary>
        public static string MouseMeun_GroupCancel {
            get {
                // Reads "MouseMeun_GroupCancel".
                return ResourceManager.GetString("MouseMeun_GroupCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 设置编组 的本地化字符串。
        /// </summary>
        public static string MouseMeun_GroupSet {
            get {
                // Reads "MouseMeun_GroupSet".
                return ResourceManager.GetString("MouseMeun_GroupSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 粘贴 的本地化字符串。
        /// </summary>
        public static string MouseMeun_Paste {
            get {
                // Reads "MouseMeun_Paste".
                return ResourceManager.GetString("MouseMeun_Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 播放 的本地化字符串。
        /// </summary>
        public static string PLAYTitle {
            get {
                // Reads "PLAYTitle".
                return ResourceManager.GetString("PLAYTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 面板配置 的本地化字符串。
        /// </summary>
        public static string PanelForm_Title {
            get {
                // Reads "PanelForm_Title".
                return ResourceManager.GetString("PanelForm_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap Playlink {
            get {
                // Image lookup under "Playlink".
                object obj = ResourceManager.GetObject("Playlink", resourceCulture);
                // Cast to Bitmap; null when missing.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 录音 的本地化字符串。
        /// </summary>
        public static string RECTitle {
            get {
                // Reads "RECTitle".
                return ResourceManager.GetString("RECTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 停止重连 的本地化字符串。
        /// </summary>
        public static string ReConnectForm_Stop {
            get {
                // Reads "ReConnectForm_Stop".
                return ResourceManager.GetString("ReConnectForm_Stop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 与 {0} 的连接已断开，正在重新连接... {1} 秒 的本地化字符串。
        /// </summary>
        public static string ReConnectForm_Text {
            get {
                // Returned unformatted; if the stored text holds composite-format placeholders,
                // the caller has to fill them with string.Format.
                return ResourceManager.GetString("ReConnectForm_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 重新连接 的本地化字符串。
        /// </summary>
        public static string ReConnectForm_Title {
            get {
                // Reads "ReConnectForm_Title".
                return ResourceManager.GetString("ReConnectForm_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap Rec_Gain_bg {
            get {
                // Image lookup under "Rec_Gain_bg".
                object obj = ResourceManager.GetObject("Rec_Gain_bg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap Rec_UnLink {
            get {
                // Image lookup under "Rec_UnLink".
                object obj = ResourceManager.GetObject("Rec_UnLink", resourceCulture);
                // Same cast rules as the other image getters.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 关闭 的本地化字符串。
        /// </summary>
        public static string RegisterForm_Close {
            get {
                // Reads "RegisterForm_Close".
                return ResourceManager.GetString("RegisterForm_Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 注册码: 的本地化字符串。
        /// </summary>
        public static string RegisterForm_Key {
            get {
                // Reads "RegisterForm_Key".
                return ResourceManager.GetString("RegisterForm_Key", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 加密锁定 的本地化字符串。
        /// </summary>
        public static string RegisterForm_KeyLock {
            get {
                // Reads "RegisterForm_KeyLock".
                return ResourceManager.GetString("RegisterForm_KeyLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 已注册 的本地化字符串。
        /// </summary>
        public static string RegisterForm_Registered {
            get {
                // Reads "RegisterForm_Registered".
                return ResourceManager.GetString("RegisterForm_Registered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 注册 的本地化字符串。
        /// </summary>
        public static string RegisterForm_Send {
            get {
                // Reads "RegisterForm_Send".
                return ResourceManager.GetString("RegisterForm_Send", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 正在发送注册码... 的本地化字符串。
        /// </summary>
        public static string RegisterForm_Sending {
            get {
                // Reads "RegisterForm_Sending".
                return ResourceManager.GetString("RegisterForm_Sending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 注册信息 的本地化字符串。
        /// </summary>
        public static string RegisterForm_Title {
            get {
                // Reads "RegisterForm_Title".
                return ResourceManager.GetString("RegisterForm_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 调用 的本地化字符串。
        /// </summary>
        public static string SceneView_Call {
            get {
                // Reads "SceneView_Call".
                return ResourceManager.GetString("SceneView_Call", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 场景{0} 的本地化字符串。
        /// </summary>
        public static string SceneView_Scene {
            get {
                // Returned unformatted; a scene number would be inserted by the caller through
                // string.Format.
                return ResourceManager.GetString("SceneView_Scene", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 简单模式 的本地化字符串。
        /// </summary>
        public static string Simple_Mode {
            get {
                // Reads "Simple_Mode".
                return ResourceManager.GetString("Simple_Mode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 联系人 的本地化字符串。
        /// </summary>
        public static string TEL_Contact {
            get {
                // Reads "TEL_Contact".
                return ResourceManager.GetString("TEL_Contact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 拨号失败 的本地化字符串。
        /// </summary>
        public static string TEL_DialFailed {
            get {
                // Reads "TEL_DialFailed".
                return ResourceManager.GetString("TEL_DialFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 号码 的本地化字符串。
        /// </summary>
        public static string TEL_Num {
            get {
                // Reads "TEL_Num".
                return ResourceManager.GetString("TEL_Num", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 电话 的本地化字符串。
        /// </summary>
        public static string TEL_Title {
            get {
                // Reads "TEL_Title".
                return ResourceManager.GetString("TEL_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap TEL_call1 {
            get {
                // Image lookup under "TEL_call1".
                object obj = ResourceManager.GetObject("TEL_call1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap Track_VerticalBtn {
            get {
                // Image lookup under "Track_VerticalBtn".
                object obj = ResourceManager.GetObject("Track_VerticalBtn", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap USB_33 {
            get {
                // Image lookup under "USB_33".
                object obj = ResourceManager.GetObject("USB_33", resourceCulture);
                // Cast to Bitmap; callers must handle null.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 升级 的本地化字符串。
        /// </summary>
        public static string Upgrading_Title {
            get {
                // Reads "Upgrading_Title".
                return ResourceManager.GetString("Upgrading_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 正在等待设备升级结果... 的本地化字符串。
        /// </summary>
        public static string Upgrading_Wait {
            get {
                // Reads "Upgrading_Wait".
                return ResourceManager.GetString("Upgrading_Wait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 类型 的本地化字符串。
        /// </summary>
        public static string UserForm_ListviewType {
            get {
                // Reads "UserForm_ListviewType".
                return ResourceManager.GetString("UserForm_ListviewType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 正在加载... 的本地化字符串。
        /// </summary>
        public static string WaitForm_Loading {
            get {
                // Reads "WaitForm_Loading".
                return ResourceManager.GetString("WaitForm_Loading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DSP资源已满，无法再添加模块 的本地化字符串。
        /// </summary>
        public static string WarnningForm_CpuFull {
            get {
                // The "Warnning" prefix is the key as stored.
                return ResourceManager.GetString("WarnningForm_CpuFull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 警告 的本地化字符串。
        /// </summary>
        public static string WarnningForm_Title {
            get {
                // Reads "WarnningForm_Title".
                return ResourceManager.GetString("WarnningForm_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap back_nomal {
            get {
                // Image lookup under "back_nomal", spelled as stored.
                object obj = ResourceManager.GetObject("back_nomal", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 保存 的本地化字符串。
        /// </summary>
        public static string btnSave {
            get {
                // Lower-case "btnSave" is the whole key.
                return ResourceManager.GetString("btnSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap close_hot {
            get {
                // Image lookup under "close_hot".
                object obj = ResourceManager.GetObject("close_hot", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap concave {
            get {
                // Image lookup under "concave".
                object obj = ResourceManager.GetObject("concave", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap convex {
            get {
                // Image lookup under "convex".
                object obj = ResourceManager.GetObject("convex", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap main_arrow {
            get {
                // Image lookup under "main_arrow".
                object obj = ResourceManager.GetObject("main_arrow", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap main_left {
            get {
                // Image lookup under "main_left".
                object obj = ResourceManager.GetObject("main_left", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap main_right {
            get {
                // Image lookup under "main_right".
                object obj = ResourceManager.GetObject("main_right", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap metering_icon_green {
            get {
                // One of three metering icons (green, grey, red), each under its own key.
                object obj = ResourceManager.GetObject("metering_icon_green", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap metering_icon_grey {
            get {
                // Image lookup under "metering_icon_grey".
                object obj = ResourceManager.GetObject("metering_icon_grey", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap metering_icon_red {
            get {
                // Image lookup under "metering_icon_red".
                object obj = ResourceManager.GetObject("metering_icon_red", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap mixDown {
            get {
                // Image lookup under "mixDown".
                object obj = ResourceManager.GetObject("mixDown", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap mixUp {
            get {
                // Image lookup under "mixUp".
                object obj = ResourceManager.GetObject("mixUp", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap mixUp2 {
            get {
                // A separate entry from "mixUp"; the digit is part of the key.
                object obj = ResourceManager.GetObject("mixUp2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap new_connect_save1 {
            get {
                // Image lookup under "new_connect_save1".
                object obj = ResourceManager.GetObject("new_connect_save1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap new_lock_off {
            get {
                // Image lookup under "new_lock_off".
                object obj = ResourceManager.GetObject("new_lock_off", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap new_lock_on {
            get {
                // Image lookup under "new_lock_on".
                object obj = ResourceManager.GetObject("new_lock_on", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap new_search {
            get {
                // Image lookup under "new_search".
                object obj = ResourceManager.GetObject("new_search", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap new_sence {
            get {
                // Image lookup under "new_sence".
                object obj = ResourceManager.GetObject("new_sence", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap new_userchg {
            get {
                // Image lookup under "new_userchg".
                object obj = ResourceManager.GetObject("new_userchg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap newclose {
            get {
                // Image lookup under "newclose".
                object obj = ResourceManager.GetObject("newclose", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap not__connected_底图 {
            get {
                // The key has a double underscore and non-ASCII characters, and the property name
                // must repeat both exactly.
                object obj = ResourceManager.GetObject("not__connected_底图", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap rec_knob {
            get {
                // Image lookup under "rec_knob".
                object obj = ResourceManager.GetObject("rec_knob", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap view_delay_bg {
            get {
                // Image lookup under "view_delay_bg".
                object obj = ResourceManager.GetObject("view_delay_bg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap view_delay_bg1 {
            get {
                // A separate entry from "view_delay_bg"; only the trailing digit tells them apart.
                object obj = ResourceManager.GetObject("view_delay_bg1", resourceCulture);
                // Cast to Bitmap: null passes through, and any other stored type throws
                // InvalidCastException.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
