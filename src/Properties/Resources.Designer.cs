namespace EnglishTranslate.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找本地化的字符串和图片。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("EnglishTranslate.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// 语言代码和名称，以 = 相连：代码=名称=代码=名称…
        /// </summary>
        internal static string language => ResourceManager.GetString("language");

        internal static global::System.Drawing.Bitmap _1188153_32pix => (global::System.Drawing.Bitmap)ResourceManager.GetObject("_1188153_32pix");

        internal static global::System.Drawing.Bitmap minusx3_12px_39493_easyicon_net => (global::System.Drawing.Bitmap)ResourceManager.GetObject("minusx3_12px_39493_easyicon_net");

        internal static global::System.Drawing.Bitmap _1223075_16pix => (global::System.Drawing.Bitmap)ResourceManager.GetObject("_1223075_16pix");

        internal static global::System.Drawing.Bitmap _1170413_16pix => (global::System.Drawing.Bitmap)ResourceManager.GetObject("_1170413_16pix");

        internal static global::System.Drawing.Bitmap _1063783_32pix => (global::System.Drawing.Bitmap)ResourceManager.GetObject("_1063783_32pix");

        internal static global::System.Drawing.Bitmap _1230162_32pix => (global::System.Drawing.Bitmap)ResourceManager.GetObject("_1230162_32pix");

        internal static global::System.Drawing.Bitmap _1157717_32pix => (global::System.Drawing.Bitmap)ResourceManager.GetObject("_1157717_32pix");
    }
}
