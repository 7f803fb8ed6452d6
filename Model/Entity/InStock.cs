/*
 * Models a stock-in document whose shown properties carry PropertyShow captions and column order
 * 0–8, while Code, StateCn and QueryKey are computed from other properties on each read.
 */
using DAL_EF.Entity;
using ToolsCollect.ExcelOperation;

namespace Model.Entity
{
    public class InStock : EntityBase
    {
        /// <summary>
        /// 编码
        /// </summary>
        [PropertyShow("入库单编号", 0)]
        public string Code {
            get {
                if (Id != 0) {
                    // Pads Id to 13 digits, so Id 42 gives "INS0000000000042"; an unsaved entity
                    // with Id 0 gets an empty code.
                    return "INS" + Id.ToString("D13");
                } else {
                    return "";
                }
            }
            // Code has no backing field, so what is read always comes from Id, whatever is
            // assigned.
            set {
                if (Id!=0) {
                    value = "INS" + Id.ToString("D13");
                }
            }
            }
        /// <summary>
        /// 供应商名称
        /// </summary>
        [PropertyShow("供应商", 1)]
        public string SupplierName { get; set; }
        /// <summary>
        /// 入库时间
        /// </summary>
        [PropertyShow("入库时间", 2)]
        public System.DateTime InputTime { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        [PropertyShow("制单人", 3)]
        public string SingleName { get; set; }
        /// <summary>
        /// 合计金额
        /// </summary>
        [PropertyShow("合计金额", 4)]
        public decimal Money { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        [PropertyShow("审核人", 5)]
        public string Auditing { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        [PropertyShow("审核时间", 6)]
        public System.DateTime? AuditingTime { get; set; }

        /// <summary>
        /// 单据状态：1-》待审；2-》已审
        /// </summary>
        public int State { get; set; }
        /// <summary>
        /// 状态中文显示
        /// </summary>
        [PropertyShow("单据状态", 7)]
        public string StateCn {
            get {
                // State 1 shows as pending review and 2 as reviewed; any other value, including 0,
                // shows the unknown-state text.
                switch (State) {
                    case 1:
                        return "待审核";
                    case 2:
                        return "已审核";
                    default:
                        return "未知状态";
                }
            }
            // Assignments are ignored, so the text always follows State.
            set { }
        }
        [PropertyShow("备注", 8)]
        public string Remark { get; set; }
        /// <summary>
        /// 查询关键字
        /// </summary>
        public string QueryKey {

            // Null strings and a null AuditingTime add nothing, and Money and InputTime are
            // formatted with the current culture.
            get { return Code + SupplierName + Money + InputTime + SingleName + Auditing + AuditingTime + StateCn + Remark; }
            set { value = Code + SupplierName + Money + InputTime + SingleName + Auditing + AuditingTime + StateCn + Remark; }
        }
    }
}
