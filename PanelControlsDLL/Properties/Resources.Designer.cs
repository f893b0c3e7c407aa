namespace PanelControlsDLL.Properties {
    /// <summary>
    /// Strongly typed access to the images in Resources.resx (blank placeholders of each control's size).
    /// </summary>
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("PanelControlsDLL.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Listbkg {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Listbkg", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap baocun1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("baocun1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap baocun2 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("baocun2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap baocun3 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("baocun3", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap baocun4 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("baocun4", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap baocun5 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("baocun5", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap btn2 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("btn2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap btn3 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("btn3", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap close1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("close1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap close2 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("close2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap conn {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("conn", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap content {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("content", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap disconn {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("disconn", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap disconn2 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("disconn2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap edit {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("edit", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap edit2 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("edit2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap gpPic1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("gpPic1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap gpPic2 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("gpPic2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap lbl1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lbl1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap msgbox {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("msgbox", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pan {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pan", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pan1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pan1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pan2 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pan2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pic_bkg1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pic_bkg1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pic_bkg2 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pic_bkg2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pro {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pro", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pro1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pro1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pro2 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pro2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap setbkg {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("setbkg", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap unconn {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("unconn", resourceCulture))); }
        }
    }
}
