#pragma warning disable 1591

namespace Ixdenex.app.Properties {
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class Resources {
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap WarningIcon {
            get {
                object obj = ResourceManager.GetObject("WarningIcon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap x {
            get {
                object obj = ResourceManager.GetObject("x", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 贝塞耳 的本地化字符串。
        /// </summary>
        public static string XOVERView_Bessel {
            get {
                return ResourceManager.GetString("XOVERView_Bessel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 巴特沃斯 的本地化字符串。
        /// </summary>
        public static string XOVERView_ButterWorth {
            get {
                return ResourceManager.GetString("XOVERView_ButterWorth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 进入旁通 的本地化字符串。
        /// </summary>
        public static string XOVERView_ByPass_Checked {
            get {
                return ResourceManager.GetString("XOVERView_ByPass_Checked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 取消旁通 的本地化字符串。
        /// </summary>
        public static string XOVERView_ByPass_UnChecked {
            get {
                return ResourceManager.GetString("XOVERView_ByPass_UnChecked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Freq(Hz) 的本地化字符串。
        /// </summary>
        public static string XOVERView_Freq {
            get {
                return ResourceManager.GetString("XOVERView_Freq", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 关闭高通旁路 的本地化字符串。
        /// </summary>
        public static string XOVERView_HighByPassButtonCheckText {
            get {
                return ResourceManager.GetString("XOVERView_HighByPassButtonCheckText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 开启高通旁路 的本地化字符串。
        /// </summary>
        public static string XOVERView_HighByPassButtonUnCheckText {
            get {
                return ResourceManager.GetString("XOVERView_HighByPassButtonUnCheckText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 林克威兹-菜利 的本地化字符串。
        /// </summary>
        public static string XOVERView_Linkwitz {
            get {
                return ResourceManager.GetString("XOVERView_Linkwitz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 关闭低通旁路 的本地化字符串。
        /// </summary>
        public static string XOVERView_LowByPassButtonCheckText {
            get {
                return ResourceManager.GetString("XOVERView_LowByPassButtonCheckText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 开启低通旁路 的本地化字符串。
        /// </summary>
        public static string XOVERView_LowByPassButtonUnCheckText {
            get {
                return ResourceManager.GetString("XOVERView_LowByPassButtonUnCheckText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 复位本行 的本地化字符串。
        /// </summary>
        public static string XOVERView_Reset {
            get {
                return ResourceManager.GetString("XOVERView_Reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 复位所有 的本地化字符串。
        /// </summary>
        public static string XOVERView_ResetAll {
            get {
                return ResourceManager.GetString("XOVERView_ResetAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 分频器 的本地化字符串。
        /// </summary>
        public static string XOVERView_Text {
            get {
                return ResourceManager.GetString("XOVERView_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap xx {
            get {
                object obj = ResourceManager.GetObject("xx", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 功能流程图_底图 {
            get {
                object obj = ResourceManager.GetObject("功能流程图_底图", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 功能流程图_底图2 {
            get {
                object obj = ResourceManager.GetObject("功能流程图_底图2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 功能流程图_底图3 {
            get {
                object obj = ResourceManager.GetObject("功能流程图_底图3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 功能流程图_底图4 {
            get {
                object obj = ResourceManager.GetObject("功能流程图_底图4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 功能流程图_底图4_1 {
            get {
                object obj = ResourceManager.GetObject("功能流程图_底图4_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 功能流程图_底图4_2 {
            get {
                object obj = ResourceManager.GetObject("功能流程图_底图4_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 图层_523 {
            get {
                object obj = ResourceManager.GetObject("图层_523", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 图层_528 {
            get {
                object obj = ResourceManager.GetObject("图层_528", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 图表_手柄焦点 {
            get {
                object obj = ResourceManager.GetObject("图表_手柄焦点", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 多边形_1 {
            get {
                object obj = ResourceManager.GetObject("多边形_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 左侧_设备列表 {
            get {
                object obj = ResourceManager.GetObject("左侧_设备列表", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 巴特沃斯 {
            get {
                object obj = ResourceManager.GetObject("巴特沃斯", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 底色 {
            get {
                object obj = ResourceManager.GetObject("底色", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 推子 {
            get {
                object obj = ResourceManager.GetObject("推子", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 椭圆_2_拷贝_2 {
            get {
                object obj = ResourceManager.GetObject("椭圆_2_拷贝_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 椭圆_2_拷贝_3 {
            get {
                object obj = ResourceManager.GetObject("椭圆_2_拷贝_3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 椭圆_2_拷贝_4 {
            get {
                object obj = ResourceManager.GetObject("椭圆_2_拷贝_4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 椭圆_3 {
            get {
                object obj = ResourceManager.GetObject("椭圆_3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 椭圆_3_拷贝 {
            get {
                object obj = ResourceManager.GetObject("椭圆_3_拷贝", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 椭圆_3_拷贝_2 {
            get {
                object obj = ResourceManager.GetObject("椭圆_3_拷贝_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 椭圆_3_拷贝1 {
            get {
                object obj = ResourceManager.GetObject("椭圆_3_拷贝1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 椭圆_3_拷贝33_2 {
            get {
                object obj = ResourceManager.GetObject("椭圆 3 拷贝33 2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 椭圆_4_拷贝 {
            get {
                object obj = ResourceManager.GetObject("椭圆_4_拷贝", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 椭圆_4_拷贝_2 {
            get {
                object obj = ResourceManager.GetObject("椭圆_4_拷贝_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 电平值底色 {
            get {
                object obj = ResourceManager.GetObject("电平值底色", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 电平显示_通电 {
            get {
                object obj = ResourceManager.GetObject("电平显示_通电", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 电平显示_默认 {
            get {
                object obj = ResourceManager.GetObject("电平显示_默认", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_11 {
            get {
                object obj = ResourceManager.GetObject("矩形_11", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_11_1 {
            get {
                object obj = ResourceManager.GetObject("矩形_11_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_11_2 {
            get {
                object obj = ResourceManager.GetObject("矩形_11_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_11_3 {
            get {
                object obj = ResourceManager.GetObject("矩形_11_3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_11_4 {
            get {
                object obj = ResourceManager.GetObject("矩形_11_4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_11_拷贝_10 {
            get {
                object obj = ResourceManager.GetObject("矩形_11_拷贝_10", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_11_拷贝_11 {
            get {
                object obj = ResourceManager.GetObject("矩形_11_拷贝_11", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_11_拷贝_21 {
            get {
                object obj = ResourceManager.GetObject("矩形_11_拷贝_21", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_11_拷贝_22 {
            get {
                object obj = ResourceManager.GetObject("矩形_11_拷贝_22", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_11_拷贝_23 {
            get {
                object obj = ResourceManager.GetObject("矩形_11_拷贝_23", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_11_拷贝_24 {
            get {
                object obj = ResourceManager.GetObject("矩形_11_拷贝_24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_11_拷贝_25 {
            get {
                object obj = ResourceManager.GetObject("矩形_11_拷贝_25", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_11_拷贝_25_1 {
            get {
                object obj = ResourceManager.GetObject("矩形_11_拷贝_25_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_11_拷贝_26 {
            get {
                object obj = ResourceManager.GetObject("矩形_11_拷贝_26", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_11_拷贝_27 {
            get {
                object obj = ResourceManager.GetObject("矩形_11_拷贝_27", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_11_拷贝_31 {
            get {
                object obj = ResourceManager.GetObject("矩形_11_拷贝_31", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_11_拷贝_8 {
            get {
                object obj = ResourceManager.GetObject("矩形_11_拷贝_8", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_11_拷贝_9 {
            get {
                object obj = ResourceManager.GetObject("矩形_11_拷贝_9", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_11_拷贝30 {
            get {
                object obj = ResourceManager.GetObject("矩形_11_拷贝30", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_12 {
            get {
                object obj = ResourceManager.GetObject("矩形_12", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_122 {
            get {
                object obj = ResourceManager.GetObject("矩形_122", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_2 {
            get {
                object obj = ResourceManager.GetObject("矩形_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_3_拷贝_37 {
            get {
                object obj = ResourceManager.GetObject("矩形_3_拷贝_37", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_3_拷贝_38 {
            get {
                object obj = ResourceManager.GetObject("矩形_3_拷贝_38", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_4_拷贝_32 {
            get {
                object obj = ResourceManager.GetObject("矩形_4_拷贝_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_4_拷贝_41 {
            get {
                object obj = ResourceManager.GetObject("矩形_4_拷贝_41", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_4_拷贝_42 {
            get {
                object obj = ResourceManager.GetObject("矩形_4_拷贝_42", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_5_拷贝_3 {
            get {
                object obj = ResourceManager.GetObject("矩形_5_拷贝_3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 矩形_5_拷贝_5 {
            get {
                object obj = ResourceManager.GetObject("矩形_5_拷贝_5", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 组_5 {
            get {
                object obj = ResourceManager.GetObject("组_5", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 组_5_1 {
            get {
                object obj = ResourceManager.GetObject("组_5_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 组_7 {
            get {
                object obj = ResourceManager.GetObject("组_7", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 贝塞尔 {
            get {
                object obj = ResourceManager.GetObject("贝塞尔", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 选中 {
            get {
                object obj = ResourceManager.GetObject("选中", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 选中_静音 {
            get {
                object obj = ResourceManager.GetObject("选中_静音", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 通道底色 {
            get {
                object obj = ResourceManager.GetObject("通道底色", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 通道选中框 {
            get {
                object obj = ResourceManager.GetObject("通道选中框", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 锁定 {
            get {
                object obj = ResourceManager.GetObject("锁定", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 锁定_解 {
            get {
                object obj = ResourceManager.GetObject("锁定_解", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 System.Drawing.Bitmap 的类型的本地化资源。
        /// </summary>
        public static global::System.Drawing.Bitmap 默认 {
            get {
                object obj = ResourceManager.GetObject("默认", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}

#pragma warning restore 1591
