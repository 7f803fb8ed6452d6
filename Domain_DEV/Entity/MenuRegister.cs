/*
 * Holds one FunctionMenu, set by the constructor and replaceable through Menu.
 */
using System.Windows.Forms;

namespace Domain_DEV.Entity
{
    /// <summary>
    /// 菜单注册
    /// </summary>
    public class MenuRegister
    {
        public FunctionMenu Menu { get; set; }

        public MenuRegister(FunctionMenu menu)
        {
            Menu = menu;
        }
    }
}
