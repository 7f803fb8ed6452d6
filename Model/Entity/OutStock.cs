/*
 * Describes an outbound stock slip. PropertyShow gives each property its display caption and
 * column order. The slip number, state text and search key are computed from other fields rather
 * than stored on their own. Code is derived from Id and StateCn from State, and QueryKey joins
 * them with the remaining fields into one string.
 */
using ToolsCollect.ExcelOperation;
using System;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Model.Entity
{
    /// <summary>
    ///出库
    /// </summary>
    public class OutStock : DAL_EF.Entity.EntityBase
    {
        public OutStock()
        {

        }
        /// <summary>
        ///出库单编号
        /// </summary>
        [PropertyShow("出库单编号", 0)]
        public string Code
        {
            get
            {
                // A zero Id, as on an entity not yet saved, gives an empty number. Otherwise D13
                // pads the Id to 13 digits, so Id 42 gives OUT0000000000042.
                if (Id != 0) return "OUT" + Id.ToString("D13");
                else return "";
            }
            set
            {
                if (Id != 0)
                    value = "OUT" + Id.ToString("D13");
            }
        }

        #region Instance Properties

        /// <summary>
        ///领用人姓名
        /// </summary>
        [PropertyShow("领用人", 1)]
        public string UseName { get; set; }
        /// <summary>
        ///出库时间
        /// </summary>
        [PropertyShow("出库时间", 2)]
        public DateTime OutTime { get; set; }
        /// <summary>
        ///制单人
        /// </summary>
        [PropertyShow("制单人", 3)]
        public string SingleName { get; set; }
        /// <summary>
        ///金额
        /// </summary>
        [PropertyShow("合计金额", 4)]
        public decimal Money { get; set; }
        /// <summary>
        ///审核人
        /// </summary>
        [PropertyShow("审核人", 5)]
        public string Auditing { get; set; }
        /// <summary>
        ///审核时间
        /// </summary>
        [PropertyShow("审核时间", 6)]
        public DateTime? AuditingTime { get; set; }
        /// <summary>
        ///单据状态
        /// </summary>
        public int State { get; set; }
        [PropertyShow("单据状态", 7)]
        public string StateCn
        {
            get
            {
                // Only 1 and 2 map to a named state, and 0 or any other value gives the
                // unknown-state text.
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
        #endregion
        [PropertyShow("备注", 8)]
        public string Remark { get; set;}

        /// <summary>
        /// Concatenates with no separators, so adjacent values run together. A null AuditingTime or
        /// Remark adds nothing, and OutTime and Money use the current culture's default formatting.
        /// </summary>
        public string QueryKey { get { return Code + this.UseName + this.Money + this.OutTime + this.SingleName + Auditing + AuditingTime + StateCn + this.Remark; } set { value = Code + this.UseName + this.Money + this.OutTime + this.SingleName + Auditing + AuditingTime + StateCn + this.Remark; } }
    }
}
