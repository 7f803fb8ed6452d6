using DAL_EF.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ToolsCollect.ExcelOperation;

namespace Model.Entity
{
    /// <summary>
    /// 用户信息表
    /// </summary>
    public class UserInfo : EntityBase
    {
        /// <summary>
        /// 登录账号
        /// </summary>
        [PropertyShow("登录账号", 0), Required(ErrorMessage = "不能为空")]
        public string LoginAccount { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [PropertyShow("用户姓名", 1)]
        [Required(ErrorMessage = "不能为空")]
        public string UserName { get; set; }




        /// <summary>
        /// 所属分组
        /// </summary>
        public int Group_Id { get; set; }


        /// <summary>
        /// 所属分组
        /// </summary>
        [ForeignKey("Group_Id")]
        public Group Group { get; set; }

        /// <summary>
        /// 所属分组
        /// </summary>
        [PropertyShow("所属分组", 2)]
        public string GroupCnQuery { get; set; }


        /// <summary>
        /// Not stored. Reading it also writes GroupCnQuery: a loaded Group replaces the stored
        /// name, and null or empty text becomes the fallback. Otherwise the stored name is kept.
        /// The setter discards values.
        /// </summary>
        [NotMapped]
        public string GroupCn
        {
            get
            {
                if (this.Group != null)
                    GroupCnQuery = Group.GroupName;
                else if (GroupCnQuery == "" || GroupCnQuery == null)
                    GroupCnQuery = "未知分组";
                return GroupCnQuery;
            }
            set
            {
            }
        }

        /// <summary>
        /// 所属分组权限
        /// </summary>
        public string GroupPermissionValueQuery { get; set; }

        /// <summary>
        /// 所属分组权限
        /// </summary>
        [NotMapped]
        public string GroupPermissionValue
        {
            // As GroupCn: a loaded Group replaces the stored text, and only null or empty text
            // becomes the fallback.
            get
            {
                if (this.Group != null)
                    GroupPermissionValueQuery = Group.PermissionValue;
                else if (GroupPermissionValueQuery == "" || GroupPermissionValueQuery == null)
                    GroupPermissionValueQuery = "未知权限";
                return GroupPermissionValueQuery;
            }
            set
            {
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [PropertyShow("备注",3)]
        public string Remark { get; set; }
    }
}
