/*
 * Edits an outbound bill whose lines are picked from existing goods stock, and on audit subtracts
 * the issued counts from that stock. AddLine builds a line from the chosen stock record. Save
 * rejects zero, negative or over-stock counts before writing. Audit re-reads each referenced stock
 * record and writes nothing unless all cover their totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DAL_EF.Tools;
using Domain_DEV.Tools;
using Model;
using Model.Entity;

namespace BLL.BasicFunctionManage
{
    /// <summary>
    /// 出库单：新增、修改、查看详细；明细从库存中选取，审核后从库存中扣减
    /// </summary>
    public partial class OutStockEdit : BillEdit<OutStockDetails>
    {
        private readonly OutStock _bill;

        public OutStockEdit(OutStock bill, InBtn inBtn)
        {
            InitializeComponent();
            _bill = bill != null ? DataSetHelper.GetItemById<OutStock>(new Efdbc(), bill.Id) : new OutStock { State = 1, OutTime = DateTime.Now, SingleName = CurrentUserName };
            int id = _bill.Id;
            var lines = id == 0 ? new List<OutStockDetails>() : DataSetHelper.GetItemList<OutStockDetails>(new Efdbc(), d => d.OutStockId == id && !d.IsDelete, true);
            ShowBill(_bill, lines, inBtn, _bill.State == 1);
        }

        /// <summary> 从有库存的物资中选取一行
        /// </summary>
        protected override void AddLine()
        {
            using (var select = new GoodsSelect())
            {
                if (select.ShowDialog() != DialogResult.OK) return;
                var goods = select.SelectedGoods;
                // The line copies the stock record's code, descriptive fields and cost price and
                // keeps its Id in GoodsStock_Id, which Audit groups by; Count is left for the
                // user.
                Lines.Add(new OutStockDetails
                {
                    GoodsStock_Id = goods.Id,
                    GoodsStock = goods,
                    Code = goods.Code,
                    GoodsName = goods.GoodsName,
                    Model = goods.Model,
                    Unit = goods.Unit,
                    Price = goods.Price
                });
            }
        }

        protected override void Save()
        {
            if (!ReadBill(_bill)) return;
            // Each line is checked alone against the StockCount it carries: a count of 6 against 5
            // lists the goods name with 库存5, and nothing is saved.
            var wrong = Lines.Where(l => l.Count <= 0 || l.Count > l.StockCount).Select(l => l.GoodsName + "（库存" + l.StockCount + "）").ToList();
            if (wrong.Count > 0)
            {
                MessageShower.ShowMessage("出库数量须大于0且不超过库存：" + string.Join("，", wrong));
                return;
            }
            _bill.Money = Lines.Sum(l => l.Money);
            DataSetHelper.DetailsChange(new Efdbc(), _bill, Lines.ToList(), RemovedLines, "OutStockId");
            DialogResult = DialogResult.OK;
        }

        /// <summary> 审核：重新读取库存，不足则不审核；否则扣减库存
        /// </summary>
        protected override void Audit()
        {
            if (StockLocked() || !ConfirmAudit()) return;
            var stock = new List<GoodsStock>();
            var wrong = new List<string>();
            // Grouping by stock Id sums lines of the same goods first, so lines of 3 and 4 against
            // a stock of 6 fail as 7 though each passes alone.
            foreach (var group in Lines.GroupBy(l => l.GoodsStock_Id))
            {
                // Reads current stock from the database rather than the line's StockCount, so the
                // check uses stock as it stands at audit time.
                var goods = DataSetHelper.GetItemById<GoodsStock>(new Efdbc(), group.Key);
                decimal count = group.Sum(l => l.Count);
                if (goods == null || goods.Count < count)
                {
                    // A missing record is reported with stock 0, and the loop continues so every
                    // shortage lands in one message.
                    wrong.Add(group.First().GoodsName + "（库存" + (goods == null ? 0 : goods.Count) + "，出库" + count + "）");
                    continue;
                }
                goods.Count -= count;
                stock.Add(goods);
            }
            // Any shortage returns before the bill state changes or any stock is written.
            if (wrong.Count > 0)
            {
                MessageShower.ShowMessage("库存不足，不能审核：" + string.Join("，", wrong));
                return;
            }
            _bill.State = 2;
            _bill.Auditing = CurrentUserName;
            _bill.AuditingTime = DateTime.Now;
            DataSetHelper.DetailsChange<OutStock, OutStockDetails, GoodsStock>(new Efdbc(), _bill, Lines.ToList(), null, stock, null, "OutStockId");
            DialogResult = DialogResult.OK;
        }
    }
}
