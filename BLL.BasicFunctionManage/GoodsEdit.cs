/*
 * Edits one goods record. The constructor reloads the record by Id and fills the controls whose
 * names match its properties. Save writes the controls back, validates, reports the first error
 * and focuses its control, or else updates the database and closes with OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DAL_EF.Tools;
using Domain_DEV.Tools;
using Model;
using Model.Entity;
using ToolsCollect;

namespace BLL.BasicFunctionManage
{
    /// <summary>
    /// 修改物资档案：编码、名称、规格型号、计量单位、备注可改；单价、数量、小计只显示
    /// </summary>
    public partial class GoodsEdit : DevExpress.XtraEditors.XtraForm
    {
        private readonly GoodsStock _item;

        public GoodsEdit(GoodsStock item)
        {
            InitializeComponent();
            // The record is fetched again by Id instead of using the passed object.
            _item = DataSetHelper.GetItemById<GoodsStock>(new Efdbc(), item.Id);
            ControlHelp.GetAllControls(this).InitialFromEntity(_item);
        }

        private void sbtnSave_Click(object sender, EventArgs e)
        {
            var controls = ControlHelp.GetAllControls(this);
            OperationResult result = controls.SetValueToEntity(_item);
            if (result.IsSuccess)
            {
                // Runs only when the read-back succeeded, so only the first failure is reported.
                result = _item.Validate();
            }
            if (!result.IsSuccess)
            {
                MessageShower.ShowMessage(result.Message);
                var control = controls.FirstOrDefault(c => c.Name == (string)result.Tag);
                // If Tag names no control on the form, only the message is shown.
                if (control != null) control.Focus();
                return;
            }
            DataSetHelper.Update(new Efdbc(), _item);
            // Setting DialogResult closes the modal form.
            DialogResult = DialogResult.OK;
        }
    }
}
