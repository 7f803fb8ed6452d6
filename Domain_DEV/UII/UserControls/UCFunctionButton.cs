using System.ComponentModel;

namespace Domain_DEV.UII.UserControls
{
    /// <summary>
    /// 功能按钮
    /// </summary>
    public class UCFunctionButton : DevExpress.XtraEditors.SimpleButton
    {
        /// <summary>
        /// 按钮权限值(局部唯一)
        /// </summary>
        [DefaultValue(0)]
        [Description("按钮权限值(局部唯一)")]
        public int AuthorityId { get; set; }
    }
}
