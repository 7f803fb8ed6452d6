using System.Windows.Forms;
using Model.Entity;

namespace BLL.BasicFunctionManage
{
    /// <summary>
    /// Placeholder until the dialog is written: only the constructor and mode its caller uses.
    /// </summary>
    public class OutStockEdit : Form
    {
        public enum InBtn
        {
            Edit,
            See
        }

        public OutStockEdit(OutStock item, InBtn inBtn)
        {
        }
    }
}
