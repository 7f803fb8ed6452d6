namespace BLL.BasicFunctionManage.Properties
{
    /// <summary>
    /// 强类型资源类：菜单图标
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("BLL.BasicFunctionManage.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap GoodsIco
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("GoodsIco"); }
        }

        internal static global::System.Drawing.Bitmap InGoodsIco
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("InGoodsIco"); }
        }

        internal static global::System.Drawing.Bitmap OutGoodsIco
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("OutGoodsIco"); }
        }

        internal static global::System.Drawing.Bitmap StockInventoryIco
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("StockInventoryIco"); }
        }
    }
}
