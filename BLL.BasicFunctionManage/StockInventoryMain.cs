/*
 * Lists stock-count sheets in a paged grid and handles creating, viewing, entering results for and
 * deleting them. Each refresh goes through btnSearch_Click, which the load event, the page bar and
 * each successful action call to reload the grid from the database. Every database step opens its
 * own short-lived Efdbc inside a using block. The State field gates the actions: a live sheet in
 * state 1 blocks creating another, and state 2 blocks deletion and result entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Domain_DEV.UII.UserControls;
using Model;
using Model.Entity;
using DAL_EF.Tools;

namespace BLL.BasicFunctionManage
{
    public partial class StockInventoryMain : UCManage
    {
        /// <summary>
        /// Rebuilt on every search from the page bar's current settings, so it holds only the most
        /// recent query.
        /// </summary>
        private SearchOption<StockInventory> _searchOption;
        public StockInventoryMain()
        {
            InitializeComponent();

            // Changing page reruns the same query so the grid shows the newly selected page.
            pageBar.PageChangesEvent += pageBar_PageChangesEvent;
        }

        private void pageBar_PageChangesEvent(object sender, EventArgs e)
        {
            btnSearch_Click(null, null);
        }

        #region 基础方法

        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnAdd_Click(object sender, EventArgs e)
        {
            #region 验证
            using (var db = new Efdbc())
            {
                // Only one live sheet in state 1 may exist, so this check runs before the
                // confirmation prompt and stops creation early.
                var dataCheck = db.GetItem<StockInventory>(p => p.State == 1 && p.IsDelete == false, false);
                if (dataCheck != null)
                {
                    MessageShowBox("已存在未审核盘点单，请完成上一次盘点。");
                    return;
                }
            }

            #endregion

            if (MessageComfirnBox("确定锁仓并生成盘点单？") != DialogResult.OK)
                return;

            // Starting in state 1 makes this sheet the one the check above finds, which blocks
            // further sheets until its state changes.
            var stockInventory = new StockInventory();
            stockInventory.State = 1;
            stockInventory.OperatorDate = DateTime.Now;
            stockInventory.OperatorName = Domain_DEV.Session<UserInfo>.UserInfo.UserName;

            List<GoodsStock> goodsStockList;
            using (var db = new Efdbc())
            {
                goodsStockList = db.GetItemList<GoodsStock>(p => p.IsDelete == false, false);
            }

            // Each non-deleted stock row becomes one detail line, with FrontCount copied from the
            // current stock count and BackCount starting at 0 until results are entered. For
            // example, a stock row with Count 25 gives FrontCount 25 and BackCount 0, and an empty
            // stock table gives a header with no lines.
            var stockInventoryDetailsList =
                goodsStockList.Select(
                    p =>
                        new StockInventoryDetails
                        {
                            Code = p.Code,
                            GoodsName = p.GoodsName,
                            Model = p.Model,
                            Unit = p.Unit,
                            Price = p.Price,
                            FrontCount = p.Count,
                            BackCount = 0,
                            Remark = ""
                        }).ToList();

            using (var db = new Efdbc())
            {
                // Header and detail lines are saved in one call, with "StockInventoryId" naming
                // the detail property that links each line to the header.
                db.DetailsChange(stockInventory, stockInventoryDetailsList, null, "StockInventoryId");
            }

            // Export here is optional, because the prompt offers it again later during result
            // entry.
            if (MessageYesNoBox("是否导出盘点单？可在结果录入补导。") == DialogResult.Yes)
            {
                ExportExcel<StockInventoryDetails>(new Efdbc(), stockInventoryDetailsList);
            }

            btnSearch_Click(null, null);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnDel_Click(object sender, EventArgs e)
        {
            // The grid row may be stale, so the state is checked again on the sheet reloaded by Id
            // before deletion.
            var stockInventory = (StockInventory)gvData.GetRow(gvData.FocusedRowHandle);
            // A null row means the grid has no focused row, so there is nothing to delete.
            if (stockInventory == null) return;
            if (stockInventory.State == 2)
            {
                MessageShowBox("此单据已审核，不能删除！");
                return;
            }

            using (var db = new Efdbc())
            {
                stockInventory = db.GetItemById<StockInventory>(stockInventory.Id);
                if (stockInventory == null)
                {
                    return;
                }
                if (stockInventory.State == 2)
                {
                    MessageShowBox("此单据已审核，不能删除！");
                    return;
                }


                // Confirmation is asked only after the reloaded sheet passes the state check, so
                // the user is never prompted for a sheet that cannot be deleted.
                if (MessageComfirnBox("确定要删除选择项吗") != DialogResult.OK)
                    return;

                db.Remove(stockInventory, true);

                btnSearch_Click(null, null);
            }

        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The page size comes from the page bar, and NowCount carries its current position
            // into the query.
            _searchOption = BuildSearchOption<StockInventory>(pageBar.PageRows);
            _searchOption.NowCount = pageBar.NowCount;
            using (var db = new Efdbc())
            {
                var d = db.SearchItem(_searchOption, true);
                // Feeding the result back into the page bar lets it update its page range for the
                // next page change.
                pageBar.TotalCount = d.PageCount;
                gcData.DataSource = d.Lt;
            }
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StockInventoryMain_Load(object sender, EventArgs e)
        {
            btnSearch_Click(null, null);
        }

        #endregion

        #region 自定义方法

        /// <summary>
        /// 查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnSee_Click(object sender, EventArgs e)
        {
            var stockInventory = (StockInventory)gvData.GetRow(gvData.FocusedRowHandle);
            if (stockInventory != null)
            {
                // The grid is reloaded only when the dialog closes with OK.
                if (new StockInventoryEdit(stockInventory, StockInventoryEdit.InBtn.See)
                   .ShowDialog() == DialogResult.OK)
                {
                    btnSearch_Click(null, null);
                }
            }
        }

        /// <summary>
        /// A double-click does the same as the view button, acting on the focused row.
        /// </summary>
        private void gvData_DoubleClick(object sender, EventArgs e)
        {
            sbtnSee_Click(null, null);
        }

        /// <summary>
        /// 结果录入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnEdit_Click(object sender, EventArgs e)
        {
            var stockInventory = (StockInventory)gvData.GetRow(gvData.FocusedRowHandle);

            if (stockInventory == null) return;

            // The state is judged on the row as it was loaded into the grid, without reading it
            // again from the database.
            if (stockInventory.State == 2)
            {
                MessageShowBox("此单据已审核，不能再录入！");
                return;
            }

            if (new StockInventoryEdit(stockInventory, StockInventoryEdit.InBtn.Edit)
               .ShowDialog() == DialogResult.OK)
            {
                btnSearch_Click(null, null);
            }
        }
        #endregion
    }
}
