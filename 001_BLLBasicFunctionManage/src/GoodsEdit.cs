using System.Windows.Forms;
using Model.Entity;

namespace BLL.BasicFunctionManage
{
    /// <summary>
    /// Placeholder until the dialog is written: only the constructor its caller uses.
    /// </summary>
    public class GoodsEdit : Form
    {
        public GoodsEdit(GoodsStock item)
        {
        }
    }
}
