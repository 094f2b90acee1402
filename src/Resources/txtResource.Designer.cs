namespace TaobaoTools.Resources
{
    /// <summary>
    /// 强类型资源类：读取 Resources/txtResource.resx 中的文本
    /// </summary>
    internal class txtResource
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("TaobaoTools.Resources.txtResource", typeof(txtResource).Assembly);
                }
                return resourceMan;
            }
        }

        //商品分类：每行 id,名称,上级id,级别
        internal static string GoodsCat
        {
            get { return ResourceManager.GetString("GoodsCat"); }
        }
    }
}
