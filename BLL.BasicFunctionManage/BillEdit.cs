/*
 * A base dialog for bills that have a header area and a grid of lines. ShowBill fills the header
 * controls from an entity, binds the line list to the grid, and switches the form between edit and
 * view mode. ReadBill does the reverse: it writes the header back to the entity and validates each
 * line, stopping at the first error. When the user deletes a line that was already saved, it moves
 * into RemovedLines so the derived Save can act on it. Derived forms implement Save and Audit,
 * which the buttons call, and can use ConfirmAudit and StockLocked as guards before auditing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DAL_EF.Entity;
using DAL_EF.Tools;
using DevExpress.XtraGrid.Columns;
using Domain_DEV;
using Domain_DEV.Tools;
using Model;
using Model.Entity;
using ToolsCollect;

namespace BLL.BasicFunctionManage
{
    /// <summary>
    /// 单据对话框基类（入库、出库、盘点）：表头区 GroupHeader、明细表 gvLines、按钮区。
    /// 编辑：表头与明细可改，显示新增行/删除行/保存；查看：全部只读，待审核时显示审核。
    /// </summary>
    public abstract partial class BillEdit<TLine> : DevExpress.XtraEditors.XtraForm where TLine : EntityBase, new()
    {
        /// <summary> 打开方式
        /// </summary>
        public enum InBtn
        {
            Edit,
            See
        }

        /// <summary> 明细（表格的数据源）
        /// </summary>
        protected BindingList<TLine> Lines = new BindingList<TLine>();

        /// <summary> 已删除的原有明细，保存时作软删除
        /// </summary>
        protected List<TLine> RemovedLines = new List<TLine>();

        public BillEdit()
        {
            InitializeComponent();
        }

        /// <summary> 当前用户姓名
        /// </summary>
        protected static string CurrentUserName
        {
            // Read from the session on every access, so it reflects whoever is logged in at that
            // moment.
            get { return Session<UserInfo>.UserInfo.UserName; }
        }

        /// <summary> 显示表头与明细，并按打开方式设置可编辑与按钮
        /// </summary>
        protected void ShowBill(EntityBase bill, List<TLine> lines, InBtn inBtn, bool pending)
        {
            ControlHelp.GetAllControls(GroupHeader).InitialFromEntity(bill);
            // The list is replaced, not cleared, so the grid has to be rebound to the new instance
            // on the next line.
            Lines = new BindingList<TLine>(lines);
            gcLines.DataSource = Lines;
            bool edit = inBtn == InBtn.Edit;
            if (!edit)
            {
                // In view mode, header controls of type System.Windows.Forms.TextBox become
                // read-only; other control types are left as they are.
                foreach (var editor in ControlHelp.GetAllControls(GroupHeader).OfType<TextBox>())
                {
                    editor.ReadOnly = true;
                }
            }
            gvLines.OptionsBehavior.Editable = edit;
            sbtnAddLine.Visible = edit;
            sbtnDelLine.Visible = edit;
            sbtnSave.Visible = edit;
            // Audit is only offered in view mode and only for a pending bill; edit mode never
            // shows it.
            sbtnAudit.Visible = !edit && pending;
        }

        /// <summary> 读回表头并验证每行明细；失败时提示第一个错误，返回 false
        /// </summary>
        protected bool ReadBill(EntityBase bill)
        {
            // Commits the cell being edited into its bound line, so validation below sees the
            // value just typed.
            gvLines.CloseEditor();
            var editors = ControlHelp.GetAllControls(GroupHeader);
            OperationResult result = editors.SetValueToEntity(bill);
            if (!result.IsSuccess)
            {
                MessageShower.ShowMessage(result.Message);
                // The error's Tag holds the name of the header control to focus.
                editors.First(c => c.Name == (string)result.Tag).Focus();
                return false;
            }
            for (int i = 0; i < Lines.Count; i++)
            {
                result = Lines[i].Validate();
                if (!result.IsSuccess)
                {
                    // Tag is matched to a grid field name; if no column matches, the raw Tag text
                    // is used instead of a caption. Example: Tag "Count" on list index 2, with a
                    // column captioned 数量, gives "第3行 数量" followed by the message.
                    GridColumn column = gvLines.Columns.FirstOrDefault(c => c.FieldName == (string)result.Tag);
                    MessageShower.ShowMessage(string.Format("第{0}行 {1}{2}", i + 1, column == null ? result.Tag : column.Caption, result.Message));
                    gvLines.FocusedRowHandle = i;
                    return false;
                }
            }
            return true;
        }

        /// <summary> 审核确认
        /// </summary>
        protected static bool ConfirmAudit()
        {
            // Only an OK answer counts as confirmed; any other result returns false.
            return MessageShower.ComfirnMessage("确定审核此单据？") == DialogResult.OK;
        }

        /// <summary> 锁仓：有未审核的盘点单时提示并返回 true（入库、出库单此时不能审核）
        /// </summary>
        protected static bool StockLocked()
        {
            // Any StockInventory row with State 1 that is not deleted counts as an open stocktake
            // and blocks the audit.
            if (!DataSetHelper.ExistData<StockInventory>(new Efdbc(), s => s.State == 1 && !s.IsDelete)) return false;
            MessageShower.ShowMessage("盘点中（已锁仓），不能审核。");
            return true;
        }

        /// <summary> 新增行
        /// </summary>
        protected virtual void AddLine()
        {
            // The new line has default values; BindingList notifies the grid, so the row appears
            // without a rebind.
            Lines.Add(new TLine());
        }

        protected abstract void Save();

        protected abstract void Audit();

        private void sbtnAddLine_Click(object sender, EventArgs e)
        {
            AddLine();
        }

        private void sbtnDelLine_Click(object sender, EventArgs e)
        {
            var line = gvLines.GetRow(gvLines.FocusedRowHandle) as TLine;
            // GetRow gives no TLine when no row is focused, so the click does nothing.
            if (line == null) return;
            Lines.Remove(line);
            // Id 0 marks a line added in this session, which is simply dropped; saved lines are
            // kept so Save can delete them.
            if (line.Id != 0)
            {
                RemovedLines.Add(line);
            }
        }

        private void sbtnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void sbtnAudit_Click(object sender, EventArgs e)
        {
            Audit();
        }
    }
}
