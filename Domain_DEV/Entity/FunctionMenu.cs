using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Domain_DEV.Entity
{
    /// <summary>
    /// 菜单项(用于菜单注册)
    /// </summary>
    public class FunctionMenu
    {
        /// <summary>
        /// 菜单Code
        /// </summary>
        public String Name { get; private set; }
        /// <summary>
        /// 菜单名称
        /// </summary>
        public String Text { get; private set; }
        /// <summary>
        /// 菜单图标
        /// </summary>
        public Image Icon { get; private set; }
        /// <summary>
        /// 子菜单
        /// </summary>
        public List<FunctionMenu> Children { get; private set; }
        /// <summary>
        /// 打开的面板
        /// </summary>
        public Control RelativePanel { get; private set; }
        /// <summary>
        /// 功能菜单权限值(局部唯一)
        /// </summary>
        [DefaultValue(0)]
        [Browsable(true)]
        [Description("功能面板权限值(局部唯一)")]
        public int AuthorityId { get; set; }
        /// <summary>
        /// 打开方式
        /// </summary>
        public EnmOpenType OpenType { get; private set; }

        #region 构造
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="id">菜单id</param>
        /// <param name="name">菜单名称</param>
        /// <param name="icon">菜单图标</param>
        /// <param name="authorityId"></param>
        /// <param name="relativePanel">菜单关联的面板</param>
        public FunctionMenu(string id, string name, Image icon, int authorityId, Control relativePanel = null)
        {
            // The id argument becomes Name (the menu code) and the name argument becomes Text.
            this.Name = id;
            this.Text = name;
            this.Icon = icon;
            this.RelativePanel = relativePanel;
            this.Children = new List<FunctionMenu>();
            this.AuthorityId = authorityId;
        }
        #endregion

        /// <summary>
        /// Menu-related permission node; the code shown never sets it.
        /// </summary>
        public AuthorityNode anBtn { get; set; }

        /// <summary>
        /// How the menu's panel is opened; stored values are 0, 1, 2.
        /// </summary>
        public enum EnmOpenType
        {
            Inline = 0,
            OpenForm = 1,
            Dialog = 2
        }

    }
}
