using ToolsCollect.ExcelOperation;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace Model.Entity
{
    /// <summary>
    ///分组
    /// </summary>
    public class Group : DAL_EF.Entity.EntityBase
    {


        #region Instance Properties

        /// <summary>
        ///分组名称
        /// </summary>
        [PropertyShow("分组名称", 0), System.ComponentModel.DataAnnotations.Required(ErrorMessage = "不能为空")]
        public string GroupName { get; set; }

        /// <summary>
        ///权限范围
        /// </summary>
        public string PermissionValue { get; set; }
        /// <summary>
        ///备注
        /// </summary>
        [PropertyShow("备注", 1)]
        public string Remark { get; set; }
        #endregion
    }
}
