using System;
using DAL_EF.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DAL_EF;
using ToolsCollect.ExcelOperation;

namespace Model.Entity
{
    /// <summary>
    /// 出库明细
    /// </summary>
    public class OutStockDetails : EntityBase
    {
        /// <summary>
        /// 主表编码
        /// </summary>
        public int OutStockId { set; get; }
        /// <summary>
        /// 物资编码
        /// </summary>
        [Required(ErrorMessage = "不能为空"), PropertyShow("物资编码", 0)]
        public string Code { set; get; }
        /// <summary>
        /// 物资名称
        /// </summary>
        [Required(ErrorMessage = "不能为空"), PropertyShow("物资名称", 1)]
        public string GoodsName { set; get; }
        /// <summary>
        /// 规格型号
        /// </summary>
        [PropertyShow("规格型号", 2), Required(ErrorMessage = "不能为空")]
        public string Model { set; get; }
        /// <summary>
        /// 计量单位
        /// </summary>
        [Required(ErrorMessage = "不能为空"), PropertyShow("计量单位", 3)]
        public string Unit { set; get; }
        /// <summary>
        /// 成本均价
        /// </summary>
        [Required(ErrorMessage = "不能为空"), PropertyShow("成本均价", 4)]
        public decimal Price { set; get; }
        /// <summary>
        /// 销售单价
        /// </summary>
        [Required(ErrorMessage = "不能为空"), PropertyShow("销售单价", 5)]
        public decimal OutPrice { set; get; }
        /// <summary>
        /// 库存外键
        /// </summary>
        public Int32 GoodsStock_Id { set; get; }
        /// <summary>
        /// 库存
        /// </summary>
        [ForeignKey("GoodsStock_Id")]
        public GoodsStock GoodsStock { set; get; }
        /// <summary>
        /// 库存数量
        /// </summary>
        [NotMapped]
        public decimal StockCount { set { } get { if (this.GoodsStock != null) return this.GoodsStock.Count; else return 0; } }
        /// <summary>
        /// 出库数量
        /// </summary>
        [Required(ErrorMessage = "不能为空"), PropertyShow("数量", 6)]
        public decimal Count { set; get; }
        /// <summary>
        /// 出库后库存数量
        /// </summary>
        [NotMapped]
        public decimal OutCount { set { } get { return this.StockCount - this.Count; } }
        /// <summary>
        /// 出库小计
        /// </summary>
        [NotMapped, Required(ErrorMessage = "不能为空"), PropertyShow("出库小计", 7)]
        public decimal Money { set { } get { return this.Price * this.Count; } }
        /// <summary>
        /// 备注
        /// </summary>
        [PropertyShow("备注", 8)]
        public string Remark { set; get; }
    }
}
