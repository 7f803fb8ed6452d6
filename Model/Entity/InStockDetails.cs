/*
 * Describes one goods line of a stock-in record, with code, name, model, unit, price, count, a
 * computed subtotal and a remark, each tagged with a caption and position for spreadsheet columns.
 */
using DAL_EF.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ToolsCollect.ExcelOperation;

namespace Model.Entity
{
    public class InStockDetails:EntityBase
    {
        public int InStockId { get; set; }


        [PropertyShow("物资编码", 0), Required(ErrorMessage = "不能为空")]
        public string Code { get; set; }

        [Required(ErrorMessage = "不能为空"), PropertyShow("物资名称", 1)]
        public string GoodsName { get; set; }

        [Required(ErrorMessage = "不能为空"),PropertyShow("规格型号",2)]
        public string Model { get; set; }


        [PropertyShow("计量单位", 3), Required(ErrorMessage = "不能为空")]
        public string Unit { get; set; }

        [Required(ErrorMessage = "不能为空"),PropertyShow("单价",4)]
        public decimal  Price { get; set; }

        [PropertyShow("数量", 5), Required(ErrorMessage = "不能为空")]
        public decimal Count { get; set; }

        /// <summary>
        /// Money is recomputed as Price times Count on every read, so price 2.5 and count 4 give
        /// 10. The setter discards any value, and NotMapped keeps it out of the database.
        /// </summary>
        [PropertyShow("小计", 6)]
        [Required(ErrorMessage = "不能为空")]
        [NotMapped]
        public decimal Money { get { return this.Price * this.Count; } set {  } }
        [PropertyShow("备注",7)]
        public string Remark { get; set; }


    }
}
