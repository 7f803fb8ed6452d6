/*
 * Lists stock-in documents in a paged grid, opens an edit dialog to add, change or view one, and
 * deletes one after confirmation. Every action that may change data ends by calling
 * btnSearch_Click, which rebuilds the search from the page bar and rebinds the grid; loading the
 * control and changing the page call it too. Rows whose State is 2 cannot be edited or deleted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Model.Entity;
using DAL_EF.Tools;
using DevExpress.XtraGrid.Columns;

namespace BLL.BasicFunctionManage
{
    public partial class InStockMain : Domain_DEV.UII.UserControls.UCManage
    {
        public InStockMain()
        {
            InitializeComponent();
            // Changing the page only raises this event, so rerunning the search is what loads the
            // new page.
            pageBar.PageChangesEvent += new EventHandler<EventArgs>(pageBar_PageChangesEvent);
        }

        void pageBar_PageChangesEvent(object sender, EventArgs e)
        {
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// Replaced on every search, so it holds only the options of the latest query.
        /// </summary>
        SearchOption<InStock> _searchOption;


        private void sbtnAdd_Click(object sender, EventArgs e)
        {
            // A null entity in Edit mode opens the dialog for a new document; the grid is
            // refreshed only when it returns OK.
            InStockEdit frmEdit = new InStockEdit(null, InStockEdit.InBtn.Edit);
            if (frmEdit.ShowDialog() == DialogResult.OK)
            {
                btnSearch_Click(null, null);
            }
        }

        private void sbtnEdit_Click(object sender, EventArgs e)
        {
            // GetRow returns null when no row is focused, as in an empty grid, and the method then
            // returns without a message.
            InStock m = (InStock)gvData.GetRow(gvData.FocusedRowHandle);
            if (m == null) return;
            // State 2 is the audited state shown in the message; such a document can still be
            // opened with the view button.
            if (m.State == 2)
            {
                MessageShowBox("此单据已审核，不能修改！");
                return;
            }
            InStockEdit frmEdit = new InStockEdit(m, InStockEdit.InBtn.Edit);
            if (frmEdit.ShowDialog() == DialogResult.OK)
            {
                btnSearch_Click(null, null);
            }

        }

        private void sbtnDel_Click(object sender, EventArgs e)
        {
            InStock m = (InStock)gvData.GetRow(gvData.FocusedRowHandle);
            if (m == null) return;
            // The audit check reads the State of the grid row, which may be older than the
            // database copy loaded below, so that copy is checked again.
            if (m.State == 2)
            {
                MessageShowBox("此单据已审核，不能删除！");
                return;
            }
            // Reloaded by Id through a new context; if the record no longer exists, the result is
            // null and nothing happens.
            m = DataSetHelper.GetItemById<InStock>(new Model.Efdbc(), m.Id, false, false);
            if (m != null && m.State == 2)
            {
                MessageShowBox("此单据已审核，不能删除！");
                return;
            }
            if (m != null)
            {
                if (MessageComfirnBox("确定要删除选择项吗") == DialogResult.OK)
                {
                    DataSetHelper.Remove<InStock>(new Model.Efdbc(), m, true);
                    btnSearch_Click(null, null);
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {

            // BuildSearchOption sets the page size from PageRows, and NowCount then chooses which
            // page is fetched.
            _searchOption = BuildSearchOption<InStock>(pageBar.PageRows);
            _searchOption.NowCount = pageBar.NowCount;
            var pr = DataSetHelper.SearchItem<InStock>(new Model.Efdbc(),
                                                                               _searchOption, true);
            // The page bar gets its total from PageCount, and the grid is bound to the returned Lt
            // list.
            pageBar.TotalCount = pr.PageCount;
            gcData.DataSource = pr.Lt;
        }

        private void InStockMain_Load(object sender, EventArgs e)
        {
            btnSearch_Click(null, null);
        }

        private void sbtnSee_Click(object sender, EventArgs e)
        {
            InStock m = (InStock)gvData.GetRow(gvData.FocusedRowHandle);
            if (m != null)
            {
                // See mode opens the same dialog and refreshes the grid only on OK.
                InStockEdit frmEdit = new InStockEdit(m, InStockEdit.InBtn.See);
                if (frmEdit.ShowDialog() == DialogResult.OK)
                {
                    btnSearch_Click(null, null);
                }
            }
        }

        private void gvData_DoubleClick(object sender, EventArgs e)
        {
            // A double-click does the same as the view button and acts on the focused row.
            sbtnSee_Click(null, null);
        }
    }
}
