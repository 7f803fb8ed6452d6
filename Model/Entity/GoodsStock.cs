/*
 * Describes one stock item: its code, name, spec, unit, average price, count and remark. Money is
 * derived as price times count, and QueryKey joins the fields into one search string. Validate can
 * run the base validation first; only if that passes does it open an Efdbc context. There it
 * rejects the item when another live record already uses the same Code.
 */
using System.Linq;
using DAL_EF.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DAL_EF;
using ToolsCollect.ExcelOperation;
using ToolsCollect;

namespace Model.Entity
{
    /// <summary>
    /// 物资类型
    /// </summary>
    public class GoodsStock : EntityBase
    {
        /// <summary>
        /// 编号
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
        /// 平均单价
        /// </summary>
        [PropertyShow("平均单价", 4)]
        public decimal Price { set; get; }
        /// <summary>
        /// 数量
        /// </summary>
        [PropertyShow("数量", 5)]
        public decimal Count { set; get; }
         /// <summary>
        /// 小计
        /// </summary>
        [NotMapped, PropertyShow("小计", 6)]
        public decimal Money { set { } get { return this.Price * this.Count; } }
        /// <summary>
        /// 备注
        /// </summary>
        [PropertyShow("备注", 7)]
        public string Remark { set; get; }
        /// <summary>
        /// 查询关键字
        /// </summary>
        public string QueryKey
        {
            set { value = this.Code + this.GoodsName + Model + Unit + this.Price + this.Count + this.Money + this.Remark; }
            // Fields are joined with no separators, so Code "A1" and name "Bolt" give "A1Bolt",
            // followed by the model, unit, price, count, money and remark text.
            get { return this.Code + this.GoodsName + Model + this.Unit + this.Price + this.Count + this.Money + this.Remark; }
        }
        #region 验证编码
        /// <summary>
        /// 验证物资编码
        /// </summary>
        /// <returns>验证结果</returns>
        public override OperationResult Validate(bool IsBaseValidate=true)
        {
            // This is the starting result used when IsBaseValidate is false; whether it counts as
            // success depends on OperationResult's constructor.
            OperationResult result = new OperationResult("");
            if (IsBaseValidate) result = base.Validate();
            // The duplicate check runs only on success, so a failed base validation is returned
            // unchanged without querying the database.
            if (result.IsSuccess)
            {
                using (Efdbc db = new Efdbc())
                {
                    //验证编码是否和已有记录重复
                    GoodsStock OldEntity = db.GoodsStock.FirstOrDefault(s => s.Code == this.Code && s.Id != this.Id && s.IsDelete == false);
                    // Excluding this entity's own Id lets an existing record be saved again with
                    // its unchanged code. Records whose IsDelete is true don't block a code from
                    // being reused.
                    if (OldEntity != null)
                    {
                        // Tag names Code as the property that failed.
                        return new OperationResult("编码重复")
                        {
                            Tag="Code"
                        };
                    }
                }
            }
            // Reached when no duplicate exists or the earlier result had already failed.
            return result;
        }
        #endregion
    }
}
