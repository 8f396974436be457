namespace LanveRel.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new System.Resources.ResourceManager("LanveRel.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap @add
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("add", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BuyNow_32x32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BuyNow_32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cloudstat
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cloudstat", resourceCulture); }
        }

        internal static System.Drawing.Bitmap dragadd
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dragadd", resourceCulture); }
        }

        internal static System.Drawing.Bitmap folder
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("folder", resourceCulture); }
        }

        internal static System.Drawing.Bitmap nocapture
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("nocapture", resourceCulture); }
        }

        internal static System.Drawing.Bitmap nocapture_en
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("nocapture_en", resourceCulture); }
        }

        internal static System.Drawing.Bitmap norecord
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("norecord", resourceCulture); }
        }

        internal static System.Drawing.Bitmap off
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("off", resourceCulture); }
        }

        internal static System.Drawing.Bitmap on
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("on", resourceCulture); }
        }

        internal static System.Drawing.Bitmap @remove
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("remove", resourceCulture); }
        }

        internal static System.Drawing.Bitmap update_hover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("update_hover", resourceCulture); }
        }

        internal static System.Drawing.Bitmap update_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("update_normal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap weixin
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("weixin", resourceCulture); }
        }

        internal static System.Drawing.Bitmap weixinhover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("weixinhover", resourceCulture); }
        }
    }
}
