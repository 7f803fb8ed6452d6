/*
 * Shows GoodsStock records in a paged grid and lets the user edit or delete the focused row. Each
 * refresh path (load, page change, checkbox toggle, and a confirmed edit or delete) calls
 * btnSearch_Click. That method rebuilds the shared _searchOption, queries through DataSetHelper
 * and binds the page of results to the grid.
 */
using System;
using System.Collections.Generic;
using DAL_EF.Tools;
using Model;
using Model.Entity;
using System.Windows.Forms;
using ToolsCollect.LambdaLinqOperation;
using Linq = System.Linq.Expressions;

namespace BLL.BasicFunctionManage
{
    public partial class StockQueryMain : Domain_DEV.UII.UserControls.UCManage
    {
        /// <summary>
        /// Replaced on every search rather than updated, so it only ever holds the most recent
        /// query.
        /// </summary>
        private SearchOption<GoodsStock> _searchOption;
        public System.Windows.Forms.FlowLayoutPanel flpOperationPanel;
        private DevExpress.XtraGrid.Columns.GridColumn Id;
        private DevExpress.XtraGrid.GridControl gcData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvData;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit QueryKey_Like;
        private Domain_DEV.UII.UserControls.UCFunctionButton sbtnDel;
        private DevExpress.XtraGrid.Columns.GridColumn gccCode;
        private DevExpress.XtraGrid.Columns.GridColumn gccGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn gccModel;
        private DevExpress.XtraGrid.Columns.GridColumn gccUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gccMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gccPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gccCount;
        private Domain_DEV.UII.UserControls.UCFunctionButton sbtnEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gccRemark;
        private CheckBox checkBox1;

        public StockQueryMain()
        {
            InitializeComponent();
            // The inherited pager raises this when the page changes, and the search reruns so the
            // grid shows the new page.
            pageBar.PageChangesEvent += new EventHandler<System.EventArgs>(pageBar_PageChangesEvent);
        }

        void pageBar_PageChangesEvent(object sender, System.EventArgs e)
        {
            this.btnSearch_Click(null, null);
        }

        private void sbtnEdit_Click(object sender, System.EventArgs e)
        {
            var item = (GoodsStock)gvData.GetRow(this.gvData.FocusedRowHandle);
            // The null check skips the edit when no row is focused.
            if (item != null)
            {
                if (new GoodsEdit(item).ShowDialog() == DialogResult.OK)
                {
                    this.btnSearch_Click(null, null);
                }
            }
        }

        private void sbtnDel_Click(object sender, System.EventArgs e)
        {
            var item = (GoodsStock)gvData.GetRow(this.gvData.FocusedRowHandle);
            if (item != null)
            {
                // Reloads the record by Id from a fresh context before asking. If the row is no
                // longer in the database, nothing is prompted or removed.
                item = DataSetHelper.GetItemById<GoodsStock>(new Efdbc(), item.Id, false, false);
                if (item != null)
                {
                    if (this.MessageComfirnBox("确定要删除选择项吗") == System.Windows.Forms.DialogResult.OK)
                    {
                        DataSetHelper.Remove<GoodsStock>(new Efdbc(), item, true);
                        this.btnSearch_Click(null, null);
                    }
                }
            }
        }

        void btnSearch_Click(object sender, System.EventArgs e)
        {
            // A new option is built each time, so the nonzero-count condition added below never
            // stacks across searches.
            _searchOption = BuildSearchOption<GoodsStock>(pageBar.PageRows);
            if(checkBox1.Checked)
            {
                // The designer starts the box checked, so the first load already hides rows whose
                // Count is 0.
                _searchOption.SearchExpression = _searchOption.SearchExpression.And(p => p.Count != 0);
            }
            // The pager's current position selects which page the query returns.
            _searchOption.NowCount = pageBar.NowCount;
            var pageResult = DataSetHelper.SearchItem<GoodsStock>(new Efdbc(), _searchOption, true);
            pageBar.TotalCount = pageResult.PageCount;
            gcData.DataSource = pageResult.Lt;
        }

        private void StockQueryMain_Load(object sender, System.EventArgs e)
        {
            this.btnSearch_Click(null, null);
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the filter runs the query again at once instead of waiting for the search
            // button.
            this.btnSearch_Click(null, null);
        }
    }
}
