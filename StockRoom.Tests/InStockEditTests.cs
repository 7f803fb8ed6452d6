/*
 * Exercises the receipt dialog end to end. NewReceipt fills the supplier and the grid lines
 * through the dialog's buttons and cells, then saves. The tests read the InStock and
 * InStockDetails rows back through Efdbc. Each supplier name is a unique key, so a receipt is
 * found again by its supplier. The constructor sets a session user; the dialog shows that user's
 * UserName as SingleName and stores it as the auditor. SetCell is also used by the inventory and
 * issue tests, whose grids share the name gcLines.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BLL.BasicFunctionManage;
using DAL_EF.Migration;
using DAL_EF.Tools;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Domain_DEV;
using Model;
using Model.Entity;
using Xunit;

namespace StockRoom.Tests
{
    /// <summary> 入库管理's dialog: 新增, 修改 and 审核 through its buttons and grid.
    /// </summary>
    public class InStockEditTests
    {
        public InStockEditTests()
        {
            DatabaseInitializer.Initialize();
            // Session<UserInfo>.UserInfo is static, so the same user is set for every test in the
            // process before the dialogs read it.
            Session<UserInfo>.UserInfo = new UserInfo { LoginAccount = "tester", UserName = "测试员" };
        }

        /// <summary> Types a value into the cell of that row and field, as a user would.
        /// </summary>
        internal static void SetCell(Form dialog, int row, string field, object value)
        {
            var grid = Ui.Find<GridControl>(dialog, "gcLines").Grid;
            // The cell is found by the DataPropertyName of its column, so field must be the bound
            // property name. Single throws if no column or more than one column binds it.
            grid.Rows[row].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == field).Value = value;
        }

        private static void AddLine(Form dialog, string code, string name, decimal price, decimal count)
        {
            Ui.Click(dialog, "sbtnAddLine");
            // The added line is taken to be the last row, Count - 1, so sbtnAddLine has to append
            // rather than insert.
            int row = Ui.Find<GridControl>(dialog, "gcLines").Grid.Rows.Count - 1;
            SetCell(dialog, row, "Code", code);
            SetCell(dialog, row, "GoodsName", name);
            SetCell(dialog, row, "Model", "M6");
            SetCell(dialog, row, "Unit", "个");
            SetCell(dialog, row, "Price", price);
            SetCell(dialog, row, "Count", count);
        }

        /// <summary> A receipt stored through 新增 with the given lines; returns it.
        /// </summary>
        private static InStock NewReceipt(string supplier, params (string code, decimal price, decimal count)[] lines)
        {
            Ui.Run(() =>
            {
                // A null receipt with InBtn.Edit opens the dialog for a new receipt.
                using (var dialog = new InStockEdit(null, InStockEdit.InBtn.Edit))
                {
                    dialog.Show();
                    Assert.Equal("测试员", Ui.Find<TextEdit>(dialog, "SingleName").Text);
                    Ui.Find<TextEdit>(dialog, "SupplierName").Text = supplier;
                    foreach (var line in lines) AddLine(dialog, line.code, "名" + line.code, line.price, line.count);
                    Ui.Click(dialog, "sbtnSave");
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                }
            });
            // GetItem finds the receipt by supplier, which works only because each test's supplier
            // key is unique.
            return new Efdbc().GetItem<InStock>(r => r.SupplierName == supplier);
        }

        private static System.Collections.Generic.List<InStockDetails> LinesOf(int id)
        {
            // Lines that were soft deleted are left out.
            return DataSetHelper.GetItemList<InStockDetails>(new Efdbc(), d => d.InStockId == id && !d.IsDelete);
        }

        [Fact]
        public void NewReceiptStoresLinesAndMoney()
        {
            string key = DataLayerTests.Key();
            var receipt = NewReceipt(key, ("A" + key, 2, 3), ("B" + key, 1.5m, 4));
            Assert.Equal(1, receipt.State);
            // Money is the sum of price times count over the lines: 2 × 3 + 1.5 × 4 = 6 + 6 = 12.
            // State 1 marks a saved receipt that is not yet audited.
            Assert.Equal(12, receipt.Money);
            Assert.Equal("测试员", receipt.SingleName);
            // The codes are sorted because the order lines are stored in is not part of the check.
            Assert.Equal(new[] { "A" + key, "B" + key }, LinesOf(receipt.Id).Select(l => l.Code).OrderBy(c => c));
        }

        [Fact]
        public void LineWithoutNameIsRefused()
        {
            string key = DataLayerTests.Key();
            Ui.Run(() =>
            {
                using (var dialog = new InStockEdit(null, InStockEdit.InBtn.Edit))
                {
                    dialog.Show();
                    Ui.Find<TextEdit>(dialog, "SupplierName").Text = key;
                    AddLine(dialog, "A" + key, "甲", 1, 1);
                    AddLine(dialog, "B" + key, "", 1, 1);
                    var texts = Ui.Answer(() => Ui.Click(dialog, "sbtnSave"), Ui.Press("确定"));
                    // The message counts lines from 1, so the second grid row is reported as
                    // "第2行".
                    Assert.Equal(new[] { "第2行 物资名称不能为空" }, texts);
                    Assert.Equal(DialogResult.None, dialog.DialogResult);
                }
            });
            // A refused save stores no receipt at all, so nothing is found by its key.
            Assert.Null(new Efdbc().GetItem<InStock>(r => r.SupplierName == key));
        }

        [Fact]
        public void EditRemovingALineSoftDeletesIt()
        {
            string key = DataLayerTests.Key();
            var receipt = NewReceipt(key, ("A" + key, 1, 1), ("B" + key, 1, 1));
            Ui.Run(() =>
            {
                using (var dialog = new InStockEdit(receipt, InStockEdit.InBtn.Edit))
                {
                    dialog.Show();
                    var grid = Ui.Find<GridControl>(dialog, "gcLines");
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                    // The focused row handle is set to B's index in the bound list, which assumes
                    // the grid shows rows in data source order.
                    view.FocusedRowHandle = ((System.Collections.Generic.IList<InStockDetails>)grid.DataSource).ToList().FindIndex(l => l.Code == "B" + key);
                    Ui.Click(dialog, "sbtnDelLine");
                    Ui.Click(dialog, "sbtnSave");
                }
            });
            // After B is removed and the receipt saved, only A is active, Money is recomputed to 1
            // × 1 = 1, and B is still stored with IsDelete set.
            Assert.Equal(new[] { "A" + key }, LinesOf(receipt.Id).Select(l => l.Code));
            Assert.Equal(1, new Efdbc().GetItemById<InStock>(receipt.Id).Money);
            Assert.True(DataSetHelper.GetItemList<InStockDetails>(new Efdbc(), d => d.InStockId == receipt.Id && d.IsDelete).Single().Code == "B" + key);
        }

        [Fact]
        public void AuditPutsLinesIntoStock()
        {
            string key = DataLayerTests.Key();
            // Existing stock is 10 at price 2. Receiving 10 at 4 should give a count of 20 and the
            // expected price 3.
            var old = DataLayerTests.NewGoods("A" + key, 10, 2);
            // B is a new code on two lines: the second line adds to the goods the first one made.
            var receipt = NewReceipt(key, ("A" + key, 4, 10), ("B" + key, 5, 1), ("B" + key, 5, 2));
            Ui.Run(() =>
            {
                // InBtn.See opens the dialog read-only, with save hidden, but the audit button can
                // still be used.
                using (var dialog = new InStockEdit(receipt, InStockEdit.InBtn.See))
                {
                    dialog.Show();
                    Assert.False(Ui.Find<Button>(dialog, "sbtnSave").Visible);
                    Assert.True(Ui.Find<TextEdit>(dialog, "SupplierName").ReadOnly);
                    Ui.Answer(() => Ui.Click(dialog, "sbtnAudit"), Ui.Press("确定"));
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                }
            });
            var audited = new Efdbc().GetItemById<InStock>(receipt.Id);
            Assert.Equal(2, audited.State);
            Assert.Equal("测试员", audited.Auditing);
            Assert.NotNull(audited.AuditingTime);

            var a = new Efdbc().GetItemById<GoodsStock>(old.Id);
            Assert.Equal(20, a.Count);
            Assert.Equal(3, a.Price);
            string code = "B" + key;
            var b = new Efdbc().GetItem<GoodsStock>(g => g.Code == code && !g.IsDelete);
            // The new B goods takes its name, model, unit and price from the receipt lines; its
            // count is 1 + 2 = 3.
            Assert.Equal(new object[] { "名B" + key, "M6", "个", 5m, 3m }, new object[] { b.GoodsName, b.Model, b.Unit, b.Price, b.Count });
        }

        /// <summary> 锁仓: while a count sheet is pending, 审核 is refused; once it is deleted, 审核 goes through.
        /// </summary>
        [Fact]
        public void AuditIsRefusedWhileACountIsPending()
        {
            string key = DataLayerTests.Key();
            var goods = DataLayerTests.NewGoods("A" + key, 7);
            var receipt = NewReceipt(key, ("A" + key, 2, 3));
            var sheet = new StockInventory { State = 1, OperatorDate = DateTime.Now };
            // A stored sheet with State 1 counts as pending and locks the stock room.
            DataSetHelper.Add(new Efdbc(), ref sheet);
            Ui.Run(() =>
            {
                using (var dialog = new InStockEdit(receipt, InStockEdit.InBtn.See))
                {
                    dialog.Show();
                    var texts = Ui.Answer(() => Ui.Click(dialog, "sbtnAudit"), Ui.Press("确定"));
                    Assert.Equal(new[] { "盘点中（已锁仓），不能审核。" }, texts);
                    Assert.Equal(7, new Efdbc().GetItemById<GoodsStock>(goods.Id).Count);
                    // The refused audit changed neither the stock count of 7 nor the receipt's
                    // State 1.
                    Assert.Equal(1, new Efdbc().GetItemById<InStock>(receipt.Id).State);

                    DataSetHelper.Remove(new Efdbc(), sheet, true);
                    // The same dialog is used again after the refusal, so a refused audit must
                    // leave it open.
                    Ui.Answer(() => Ui.Click(dialog, "sbtnAudit"), Ui.Press("确定"));
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                }
            });
            // 7 in stock plus the 3 received gives 10.
            Assert.Equal(10, new Efdbc().GetItemById<GoodsStock>(goods.Id).Count);
        }
    }
}
