/*
 * Shows goods that are not deleted and have stock. Clicking OK or double-clicking takes the
 * focused row as SelectedGoods and closes with OK.
 */
using System;
using System.Windows.Forms;
using DAL_EF.Tools;
using Model;
using Model.Entity;

namespace BLL.BasicFunctionManage
{
    /// <summary>
    /// 选择物资：列出未删除且有库存的物资
    /// </summary>
    public partial class GoodsSelect : DevExpress.XtraEditors.XtraForm
    {
        public GoodsSelect()
        {
            InitializeComponent();
            // Goods with a Count of 0 or less are excluded, so goods that are out of stock never
            // appear.
            gcData.DataSource = DataSetHelper.GetItemList<GoodsStock>(new Efdbc(), g => !g.IsDelete && g.Count > 0);
        }

        /// <summary> 选中的物资
        /// </summary>
        public GoodsStock SelectedGoods { get; private set; }

        private void sbtnOk_Click(object sender, EventArgs e)
        {
            SelectedGoods = gvData.GetRow(gvData.FocusedRowHandle) as GoodsStock;
            // With no focused row, the dialog stays open and SelectedGoods is null.
            if (SelectedGoods != null)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void gvData_DoubleClick(object sender, EventArgs e)
        {
            sbtnOk_Click(null, null);
        }
    }
}
