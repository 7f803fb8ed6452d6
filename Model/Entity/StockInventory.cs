/*
 * Describes a stock-count slip. PropertyShow captions set its display and ordering. Code, StateCn
 * and QueryKey are derived on each read from Id, State and the stored fields.
 */
using ToolsCollect.ExcelOperation;
using System;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Model.Entity
{
    /// <summary>
    ///库存盘点
    /// </summary>
    public class StockInventory : DAL_EF.Entity.EntityBase
    {

        /// <summary>
        ///盘点单号
        /// </summary>
        [PropertyShow("盘点单号", 0)]
        public string Code
        {
            get
            {
                // Adds the prefix SI to the Id padded to 13 digits, so Id 7 gives SI0000000000007.
                // An entity with Id 0, not yet saved, shows an empty number.
                if (Id != 0) return "SI" + Id.ToString("D13");
                else return "";
            }
            set
            {
                if (Id != 0)
                    value = "SI" + Id.ToString("D13");
            }
        }

        #region Instance Properties

        /// <summary>
        ///制单人名称
        /// </summary>
        [PropertyShow("制单人", 1)]
        public string OperatorName { get; set; }
        /// <summary>
        ///制单时间
        /// </summary>
        [PropertyShow("制单时间", 2)]
        public DateTime OperatorDate { get; set; }
        /// <summary>
        ///审核人
        /// </summary>
        [PropertyShow("审核人", 3)]
        public string Auditing { get; set; }
        /// <summary>
        ///审核日期
        /// </summary>
        [PropertyShow("审核时间", 4)]
        public DateTime? AuditingTime { get; set; }
        /// <summary>
        ///状态
        /// </summary>
        public int State { get; set; }
        /// <summary>
        ///状态
        /// </summary>
        [PropertyShow("审核状态", 5)]
        public string StateCn
        {
            get
            {
                // This uses the same mapping as the outbound slip: 1 is awaiting review, 2 is
                // reviewed, and any other value is unknown.
                switch (State)
                {
                    case 1:
                        return "待审核";
                    case 2:
                        return "已审核";
                    default:
                        return "未知状态";
                }
            }
            set
            {

            }
        }
        [PropertyShow("备注", 6)]
        public string Remark { get; set; }
        #endregion

        /// <summary>
        /// Joins the number, operator, dates, auditor, state text and remark into one string with
        /// no separators. A null AuditingTime or Remark adds nothing, and the dates use the current
        /// culture's default formatting.
        /// </summary>
        public string QueryKey { get { return Code + this.OperatorName + OperatorDate + Auditing + AuditingTime + StateCn + this.Remark; } set { value = Code + this.OperatorName + OperatorDate + Auditing + AuditingTime + StateCn + this.Remark; } }
    }
}
