namespace TaobaoTools.Properties
{
    /// <summary>
    /// 强类型资源类：读取 Properties/Resources.resx 中的图片
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("TaobaoTools.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap fankui
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("fankui"); }
        }

        internal static System.Drawing.Bitmap search20
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("search20"); }
        }

        internal static System.Drawing.Bitmap home32
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("home32"); }
        }

        internal static System.Drawing.Bitmap qun
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("qun"); }
        }

        internal static System.Drawing.Bitmap new322
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("new322"); }
        }
    }
}
