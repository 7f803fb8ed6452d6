using System.Windows.Forms;
using Model.Entity;

namespace BLL.BasicFunctionManage
{
    /// <summary>
    /// Placeholder until the dialog is written: only the constructor and mode its caller uses.
    /// </summary>
    public class InStockEdit : Form
    {
        public enum InBtn
        {
            Edit,
            See
        }

        public InStockEdit(InStock item, InBtn inBtn)
        {
        }
    }
}
