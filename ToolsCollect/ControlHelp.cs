using System.Collections.Generic;
using System.Windows.Forms;

namespace ToolsCollect
{
    public static class ControlHelp
    {
        /// <summary> 获取控件下的所有子控件（递归）
        /// </summary>
        public static List<Control> GetAllControls(Control source)
        {
            List<Control> result = new List<Control>();
            foreach (Control control in source.Controls)
            {
                result.Add(control);
                result.AddRange(GetAllControls(control));
            }
            return result;
        }
    }
}
