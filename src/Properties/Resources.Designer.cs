namespace LANRONOR.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("LANRONOR.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap addFile => (System.Drawing.Bitmap)ResourceManager.GetObject("addFile", resourceCulture);
        internal static System.Drawing.Bitmap addFolder => (System.Drawing.Bitmap)ResourceManager.GetObject("addFolder", resourceCulture);
        internal static System.Drawing.Bitmap afterAddFile => (System.Drawing.Bitmap)ResourceManager.GetObject("afterAddFile", resourceCulture);
        internal static System.Drawing.Bitmap afterConversion => (System.Drawing.Bitmap)ResourceManager.GetObject("afterConversion", resourceCulture);
        internal static System.Drawing.Bitmap afterFolder => (System.Drawing.Bitmap)ResourceManager.GetObject("afterFolder", resourceCulture);
        internal static System.Drawing.Bitmap beijing => (System.Drawing.Bitmap)ResourceManager.GetObject("beijing", resourceCulture);
        internal static System.Drawing.Bitmap close => (System.Drawing.Bitmap)ResourceManager.GetObject("close", resourceCulture);
        internal static System.Drawing.Bitmap close_login => (System.Drawing.Bitmap)ResourceManager.GetObject("close_login", resourceCulture);
        internal static System.Drawing.Bitmap GIF => (System.Drawing.Bitmap)ResourceManager.GetObject("GIF", resourceCulture);
        internal static System.Drawing.Bitmap hebing => (System.Drawing.Bitmap)ResourceManager.GetObject("hebing", resourceCulture);
        internal static System.Drawing.Bitmap html => (System.Drawing.Bitmap)ResourceManager.GetObject("html", resourceCulture);
        internal static System.Drawing.Bitmap huawei => (System.Drawing.Bitmap)ResourceManager.GetObject("huawei", resourceCulture);
        internal static System.Drawing.Bitmap img2 => (System.Drawing.Bitmap)ResourceManager.GetObject("img2", resourceCulture);
        internal static System.Drawing.Bitmap img_ll2 => (System.Drawing.Bitmap)ResourceManager.GetObject("img_ll2", resourceCulture);
        internal static System.Drawing.Bitmap leftbg_01 => (System.Drawing.Bitmap)ResourceManager.GetObject("leftbg_01", resourceCulture);
        internal static System.Drawing.Bitmap logo_chanpin => (System.Drawing.Bitmap)ResourceManager.GetObject("logo_chanpin", resourceCulture);
        internal static System.Drawing.Bitmap music => (System.Drawing.Bitmap)ResourceManager.GetObject("music", resourceCulture);
        internal static System.Drawing.Bitmap music28 => (System.Drawing.Bitmap)ResourceManager.GetObject("music28", resourceCulture);
        internal static System.Drawing.Bitmap oppo => (System.Drawing.Bitmap)ResourceManager.GetObject("oppo", resourceCulture);
        internal static System.Drawing.Bitmap pdf => (System.Drawing.Bitmap)ResourceManager.GetObject("pdf", resourceCulture);
        internal static System.Drawing.Bitmap pdf_ll => (System.Drawing.Bitmap)ResourceManager.GetObject("pdf_ll", resourceCulture);
        internal static System.Drawing.Bitmap ppt2 => (System.Drawing.Bitmap)ResourceManager.GetObject("ppt2", resourceCulture);
        internal static System.Drawing.Bitmap ppt_ll2 => (System.Drawing.Bitmap)ResourceManager.GetObject("ppt_ll2", resourceCulture);
        internal static System.Drawing.Bitmap qingkong => (System.Drawing.Bitmap)ResourceManager.GetObject("qingkong", resourceCulture);
        internal static System.Drawing.Bitmap qingkonghover => (System.Drawing.Bitmap)ResourceManager.GetObject("qingkonghover", resourceCulture);
        internal static System.Drawing.Bitmap qita => (System.Drawing.Bitmap)ResourceManager.GetObject("qita", resourceCulture);
        internal static System.Drawing.Bitmap register => (System.Drawing.Bitmap)ResourceManager.GetObject("register", resourceCulture);
        internal static System.Drawing.Bitmap registerhover => (System.Drawing.Bitmap)ResourceManager.GetObject("registerhover", resourceCulture);
        internal static System.Drawing.Bitmap sanxing => (System.Drawing.Bitmap)ResourceManager.GetObject("sanxing", resourceCulture);
        internal static System.Drawing.Bitmap small => (System.Drawing.Bitmap)ResourceManager.GetObject("small", resourceCulture);
        internal static System.Drawing.Bitmap sp => (System.Drawing.Bitmap)ResourceManager.GetObject("sp", resourceCulture);
        internal static System.Drawing.Bitmap sp_ll => (System.Drawing.Bitmap)ResourceManager.GetObject("sp_ll", resourceCulture);
        internal static System.Drawing.Bitmap spzhuanhuan => (System.Drawing.Bitmap)ResourceManager.GetObject("spzhuanhuan", resourceCulture);
        internal static System.Drawing.Bitmap startConversion => (System.Drawing.Bitmap)ResourceManager.GetObject("startConversion", resourceCulture);
        internal static System.Drawing.Bitmap startnot => (System.Drawing.Bitmap)ResourceManager.GetObject("startnot", resourceCulture);
        internal static System.Drawing.Bitmap topbg_02 => (System.Drawing.Bitmap)ResourceManager.GetObject("topbg_02", resourceCulture);
        internal static System.Drawing.Bitmap user => (System.Drawing.Bitmap)ResourceManager.GetObject("user", resourceCulture);
        internal static System.Drawing.Bitmap vip1 => (System.Drawing.Bitmap)ResourceManager.GetObject("vip1", resourceCulture);
        internal static System.Drawing.Bitmap vipbackgroudimg => (System.Drawing.Bitmap)ResourceManager.GetObject("vipbackgroudimg", resourceCulture);
        internal static System.Drawing.Bitmap vipbg => (System.Drawing.Bitmap)ResourceManager.GetObject("vipbg", resourceCulture);
        internal static System.Drawing.Bitmap viphover1 => (System.Drawing.Bitmap)ResourceManager.GetObject("viphover1", resourceCulture);
        internal static System.Drawing.Bitmap viplogo => (System.Drawing.Bitmap)ResourceManager.GetObject("viplogo", resourceCulture);
        internal static System.Drawing.Bitmap vivo => (System.Drawing.Bitmap)ResourceManager.GetObject("vivo", resourceCulture);
        internal static System.Drawing.Bitmap word_ys => (System.Drawing.Bitmap)ResourceManager.GetObject("word_ys", resourceCulture);
        internal static System.Drawing.Bitmap word_ys_ll => (System.Drawing.Bitmap)ResourceManager.GetObject("word_ys_ll", resourceCulture);
        internal static System.Drawing.Bitmap xiaomi => (System.Drawing.Bitmap)ResourceManager.GetObject("xiaomi", resourceCulture);
        internal static System.Drawing.Bitmap xzjbcj => (System.Drawing.Bitmap)ResourceManager.GetObject("xzjbcj", resourceCulture);
        internal static System.Drawing.Bitmap zfb => (System.Drawing.Bitmap)ResourceManager.GetObject("zfb", resourceCulture);
        internal static System.Drawing.Bitmap zuanshi => (System.Drawing.Bitmap)ResourceManager.GetObject("zuanshi", resourceCulture);
        internal static System.Drawing.Bitmap zuanshi_vip => (System.Drawing.Bitmap)ResourceManager.GetObject("zuanshi_vip", resourceCulture);
    }
}
