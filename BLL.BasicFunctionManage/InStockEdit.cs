/*
 * Edits an inbound bill with its detail lines and, on audit, adds those lines into goods stock.
 * The constructor loads or creates the bill. Save recomputes the total and writes the bill and its
 * lines. Audit updates or creates a stock record per goods code, averaging its price, then marks
 * the bill audited in a single write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DAL_EF.Tools;
using Model;
using Model.Entity;

namespace BLL.BasicFunctionManage
{
    /// <summary>
    /// 入库单：新增、修改、查看详细；审核后明细入库（同编码物资加数量、按加权平均算单价，新编码建档）
    /// </summary>
    public partial class InStockEdit : BillEdit<InStockDetails>
    {
        private readonly InStock _bill;

        public InStockEdit(InStock bill, InBtn inBtn)
        {
            InitializeComponent();
            // An existing bill is re-read by Id from a new context; a new bill starts in State 1
            // with the current time and user.
            _bill = bill != null ? DataSetHelper.GetItemById<InStock>(new Efdbc(), bill.Id) : new InStock { State = 1, InputTime = DateTime.Now, SingleName = CurrentUserName };
            int id = _bill.Id;
            var lines = id == 0 ? new List<InStockDetails>() : DataSetHelper.GetItemList<InStockDetails>(new Efdbc(), d => d.InStockId == id && !d.IsDelete);
            ShowBill(_bill, lines, inBtn, _bill.State == 1);
        }

        protected override void Save()
        {
            if (!ReadBill(_bill)) return;
            _bill.Money = Lines.Sum(l => l.Money);
            DataSetHelper.DetailsChange(new Efdbc(), _bill, Lines.ToList(), RemovedLines, "InStockId");
            DialogResult = DialogResult.OK;
        }

        protected override void Audit()
        {
            if (StockLocked() || !ConfirmAudit()) return;
            var stock = new List<GoodsStock>();
            foreach (var line in Lines)
            {
                string code = line.Code;
                // The local list is searched first so repeated codes in one bill accumulate on one
                // object; refetching would return the stored count and lose the earlier line.
                var goods = stock.FirstOrDefault(g => g.Code == code)
                    ?? DataSetHelper.GetItem<GoodsStock>(new Efdbc(), g => g.Code == code && !g.IsDelete)
                    ?? new GoodsStock { Code = line.Code, GoodsName = line.GoodsName, Model = line.Model, Unit = line.Unit, Price = line.Price };
                if (!stock.Contains(goods)) stock.Add(goods);
                decimal count = goods.Count + line.Count;
                // Weighted average: 10 in stock at 5 plus a line of 30 at 7 gives (50 + 210) / 40
                // = 6.5; a zero total skips the division and keeps the old price.
                if (count != 0)
                {
                    goods.Price = (goods.Price * goods.Count + line.Price * line.Count) / count;
                }
                goods.Count = count;
            }
            _bill.State = 2;
            _bill.Auditing = CurrentUserName;
            _bill.AuditingTime = DateTime.Now;
            DataSetHelper.DetailsChange<InStock, InStockDetails, GoodsStock>(new Efdbc(), _bill, Lines.ToList(), null, stock, null, "InStockId");
            DialogResult = DialogResult.OK;
        }
    }
}
