using DAL_EF.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DAL_EF;
using ToolsCollect.ExcelOperation;

namespace Model.Entity
{
    /// <summary>
    /// 库存盘点明细
    /// </summary>
    public class StockInventoryDetails : EntityBase
    {
        /// <summary>
        /// 主表编码
        /// </summary>
        public int StockInventoryId { set; get; }
        /// <summary>
        /// 物资编码
        /// </summary>
        [PropertyShow("物资编码", 0), Required(ErrorMessage = "不能为空")]
        public string Code { set; get; }
        /// <summary>
        /// 物资名称
        /// </summary>
        [PropertyShow("物资名称", 1), Required(ErrorMessage = "不能为空")]
        public string GoodsName { set; get; }
        /// <summary>
        /// 规格型号
        /// </summary>
        [PropertyShow("规格型号", 2), Required(ErrorMessage = "不能为空")]
        public string Model { set; get; }
        /// <summary>
        /// 计量单位
        /// </summary>
        [PropertyShow("计量单位", 3), Required(ErrorMessage = "不能为空")]
        public string Unit { set; get; }
        /// <summary>
        /// 单价
        /// </summary>
        [PropertyShow("单价", 4), Required(ErrorMessage = "不能为空")]
        public decimal Price { set; get; }
        /// <summary>
        /// 盘点前数量
        /// </summary>
        [Required(ErrorMessage = "不能为空")]
        public decimal FrontCount { set; get; }
        /// <summary>
        /// 盘点后数量
        /// </summary>
        [Required(ErrorMessage = "不能为空")]
        public decimal BackCount { set; get; }
        /// <summary>
        /// 盘点差异
        /// </summary>
        [NotMapped]
        public decimal Difference { set { } get { return this.FrontCount - this.BackCount; } }
         /// <summary>
        /// 备注
        /// </summary>
        [PropertyShow("备注", 5)]
        public string Remark { set; get; }
    }
}
