/*
 * Builds a top-level menu entry with four child entries, each pairing a key, caption, icon and
 * number with a new instance of its page control.
 */
namespace BLL.BasicFunctionManage
{
    /// <summary>
    /// 仓库管理
    /// </summary>
    public class StockRegister : Domain_DEV.Entity.MenuRegister
    {
        /// <summary>
        /// The parent entry is given null where each child is given a control.
        /// </summary>
        public StockRegister()
            : base(new Domain_DEV.Entity.FunctionMenu("StockRegister", "库房管理", Properties.Resources.GoodsIco, 1, null))
        {
            // The fourth argument counts from 0 to 3 in the order the children are added.
            Menu.Children.Add(new Domain_DEV.Entity.FunctionMenu("StockQueryMain", "货品管理", Properties.Resources.GoodsIco, 0, new StockQueryMain()));
            Menu.Children.Add(new Domain_DEV.Entity.FunctionMenu("InStockMain", "入库管理", Properties.Resources.InGoodsIco, 1, new InStockMain()));
            Menu.Children.Add(new Domain_DEV.Entity.FunctionMenu("OutStockMain", "出库管理", Properties.Resources.OutGoodsIco, 2, new OutStockMain()));
            Menu.Children.Add(new Domain_DEV.Entity.FunctionMenu("StockInventoryMain", "库存盘点", Properties.Resources.StockInventoryIco, 3, new StockInventoryMain()));
        }
    }
}
