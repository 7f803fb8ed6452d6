/*
 * Shows one stock-count bill and its detail lines, saves the counted quantities and remarks the
 * user enters, and on audit overwrites each matching stock row's count with the counted quantity.
 * The constructor reloads the bill by Id, so Save and Audit change that fresh copy and not the
 * caller's object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DAL_EF.Tools;
using Domain_DEV.UII.UserControls;
using Model;
using Model.Entity;

namespace BLL.BasicFunctionManage
{
    /// <summary>
    /// 盘点单：结果录入（盘点后数量、备注）、查看详细、导出；审核后库存数量改为盘点后数量
    /// </summary>
    public partial class StockInventoryEdit : BillEdit<StockInventoryDetails>
    {
        private readonly StockInventory _bill;

        public StockInventoryEdit(StockInventory bill, InBtn inBtn)
        {
            InitializeComponent();
            _bill = DataSetHelper.GetItemById<StockInventory>(new Efdbc(), bill.Id);
            // The Id is copied to a local so the filter lambda captures a plain value instead of
            // the field.
            int id = _bill.Id;
            ShowBill(_bill, DataSetHelper.GetItemList<StockInventoryDetails>(new Efdbc(), d => d.StockInventoryId == id && !d.IsDelete), inBtn, _bill.State == 1);
            // 盘点明细来自新建盘点时的库存，不增删
            sbtnAddLine.Visible = false;
            sbtnDelLine.Visible = false;
            // 导出在基类按钮缩放之后才加入，取与保存相同的大小
            sbtnExport.Size = sbtnSave.Size;
        }

        protected override void Save()
        {
            if (!ReadBill(_bill)) return;
            DataSetHelper.DetailsChange(new Efdbc(), _bill, Lines.ToList(), null, "StockInventoryId");
            DialogResult = DialogResult.OK;
        }

        protected override void Audit()
        {
            if (!ConfirmAudit()) return;
            var stock = new List<GoodsStock>();
            foreach (var line in Lines)
            {
                string code = line.Code;
                var goods = DataSetHelper.GetItem<GoodsStock>(new Efdbc(), g => g.Code == code && !g.IsDelete);
                // A line whose code has no live stock row is skipped, so the audit still finishes
                // and that line changes no stock.
                if (goods == null) continue;
                goods.Count = line.BackCount;
                stock.Add(goods);
            }
            _bill.State = 2;
            _bill.Auditing = CurrentUserName;
            _bill.AuditingTime = DateTime.Now;
            // State is set to 2 first, so the bill, its lines and the updated stock rows all go
            // out in this one DetailsChange call.
            DataSetHelper.DetailsChange<StockInventory, StockInventoryDetails, GoodsStock>(new Efdbc(), _bill, Lines.ToList(), null, stock, null, "StockInventoryId");
            DialogResult = DialogResult.OK;
        }

        private void sbtnExport_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited, so the export holds the last typed value.
            gvLines.CloseEditor();
            UCManage.ExportExcel(new Efdbc(), Lines.ToList());
        }
    }
}
