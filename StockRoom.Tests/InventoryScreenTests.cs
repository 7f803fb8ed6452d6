/*
 * Tests the stock count (盘点) screen and its dialog. Creating a sheet snapshots every goods record
 * and exports it to an Excel file. A pending sheet can be deleted, and a sheet with an audited
 * State is refused. Counted results can be entered, and auditing a sheet sets each stock count to
 * the counted value. A pending sheet has State 1 and is not deleted. Pending looks one up, and
 * Dispose removes every pending sheet after each test. Exported files go to a temporary path for
 * each instance and are read back with NPOI.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BLL.BasicFunctionManage;
using DAL_EF.Migration;
using DAL_EF.Tools;
using Model;
using Domain_DEV;
using Model.Entity;
using NPOI.SS.UserModel;
using Xunit;

namespace StockRoom.Tests
{
    /// <summary>
    /// xUnit creates one instance per test and disposes it afterwards, so each test gets its own
    /// _exportPath and its own cleanup.
    /// </summary>
    public class InventoryScreenTests : IDisposable
    {
        public InventoryScreenTests()
        {
            DatabaseInitializer.Initialize();
            Session<UserInfo>.UserInfo = new UserInfo { LoginAccount = "tester", UserName = "测试员" };
        }

        /// <summary> A pending sheet blocks 新建盘点 and locks the stock room, so none outlives its
        /// test; nor does the exported file.
        /// </summary>
        public void Dispose()
        {
            // File.Delete does not throw for a missing file, so tests that export nothing can
            // share this cleanup.
            File.Delete(_exportPath);
            DataSetHelper.Remove(new Efdbc(), DataSetHelper.GetItemList<StockInventory>(new Efdbc(), s => s.State == 1 && !s.IsDelete), true);
        }

        internal static StockInventory Pending()
        {
            // GetItem returns a single sheet, so the tests rely on there being at most one pending
            // sheet at a time.
            return new Efdbc().GetItem<StockInventory>(s => s.State == 1 && !s.IsDelete);
        }

        private readonly string _exportPath = Path.Combine(Path.GetTempPath(), DataLayerTests.Key() + ".xlsx");

        /// <summary> The data rows of the file's first sheet, as text.
        /// </summary>
        internal static string[][] ReadExcel(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                ISheet sheet = WorkbookFactory.Create(stream).GetSheetAt(0);
                // LastRowNum is the zero-based index of the last row, so the range needs + 1. Row
                // 0 is the header row, which callers compare with the column titles.
                return Enumerable.Range(0, sheet.LastRowNum + 1)
                    .Select(r => sheet.GetRow(r).Cells.Select(c => c.ToString()).ToArray()).ToArray();
            }
        }

        [Fact]
        public void NewCountSheetSnapshotsStockOnceAndExports()
        {
            var goods = DataLayerTests.NewGoods(DataLayerTests.Key(), 40);
            Ui.Run(() =>
            {
                var screen = new StockInventoryMain();
                using (Ui.Show(screen))
                {
                    // The add button is answered in order with 确定, then 是, then a save-as choice
                    // of _exportPath. The file read at the end comes from that path.
                    Ui.Answer(() => Ui.Click(screen, "sbtnAdd"), Ui.Press("确定"), Ui.Press("是"), Ui.SaveAs(_exportPath));
                    var sheet = Pending();
                    Assert.Equal(sheet.Id, ListScreenTests.Rows<StockInventory>(screen).First().Id);

                    // While the first sheet is pending, a second 新建 is refused with a single
                    // message.
                    var texts = Ui.Answer(() => Ui.Click(screen, "sbtnAdd"), Ui.Press("确定"));
                    Assert.Equal(new[] { "已存在未审核盘点单，请完成上一次盘点。" }, texts);
                }
            });
            int id = Pending().Id;
            var lines = DataSetHelper.GetItemList<StockInventoryDetails>(new Efdbc(), d => d.StockInventoryId == id);
            // The snapshot holds one line for every goods record that GetItemList returns.
            Assert.Equal(DataSetHelper.GetItemList<GoodsStock>(new Efdbc()).Count, lines.Count);
            Assert.Equal(Session<UserInfo>.UserInfo.UserName, Pending().OperatorName);
            // FrontCount keeps the count the goods had when the sheet was made, here 40.
            Assert.Equal(40, lines.Single(d => d.Code == goods.Code).FrontCount);

            var rows = ReadExcel(_exportPath);
            Assert.Equal(new[] { "物资编码", "物资名称", "规格型号", "计量单位", "单价", "备注" }, rows[0]);
            // Row 0 is the header, so the file has one row more than the sheet has lines.
            Assert.Equal(lines.Count, rows.Length - 1);
            Assert.Contains(rows, r => r[0] == goods.Code);
        }

        [Fact]
        public void DeletePendingSheetAfterConfirmation()
        {
            var sheet = new StockInventory { State = 1, OperatorDate = DateTime.Now };
            DataSetHelper.Add(new Efdbc(), ref sheet);
            Ui.Run(() =>
            {
                var screen = new StockInventoryMain();
                using (Ui.Show(screen))
                {
                    ListScreenTests.Focus<StockInventory>(screen, sheet.Id);
                    // The stored state is changed to 2 after the list loaded the row with State 1.
                    // The refusal below shows that delete checks the stored state, not the grid
                    // row.
                    sheet.State = 2;
                    DataSetHelper.Update(new Efdbc(), sheet);
                    var texts = Ui.Answer(() => Ui.Click(screen, "sbtnDel"), Ui.Press("确定"));
                    Assert.Equal(new[] { "此单据已审核，不能删除！" }, texts);
                    sheet.State = 1;
                    DataSetHelper.Update(new Efdbc(), sheet);

                    Ui.Answer(() => Ui.Click(screen, "sbtnDel"), Ui.Press("确定"));
                    Assert.DoesNotContain(ListScreenTests.Rows<StockInventory>(screen), s => s.Id == sheet.Id);
                }
            });
            // Passing true lets GetItemById return the soft-deleted sheet, which shows delete
            // marks the sheet rather than removing its row.
            Assert.True(DataSetHelper.GetItemById<StockInventory>(new Efdbc(), sheet.Id, true).IsDelete);
        }
    
        /// <summary> A pending sheet with one line per goods, counted before as its stock.
        /// </summary>
        private static StockInventory NewSheet(params GoodsStock[] goods)
        {
            var sheet = new StockInventory { State = 1, OperatorDate = DateTime.Now };
            var lines = new List<StockInventoryDetails>();
            foreach (var g in goods)
            {
                lines.Add(new StockInventoryDetails { Code = g.Code, GoodsName = g.GoodsName, Model = g.Model, Unit = g.Unit, Price = g.Price, FrontCount = g.Count });
            }
            // DetailsChange stores the sheet and sets StockInventoryId on each line, so the saved
            // sheet is read back through the first line. This needs at least one goods; with none,
            // lines[0] throws.
            DataSetHelper.DetailsChange(new Efdbc(), sheet, lines, null, "StockInventoryId");
            return DataSetHelper.GetItemById<StockInventory>(new Efdbc(), lines[0].StockInventoryId);
        }

        private static List<StockInventoryDetails> LinesOf(StockInventory sheet)
        {
            // Lines are sorted by code, so A comes before B to match the grid rows 0 and 1 used by
            // SetCell.
            return DataSetHelper.GetItemList<StockInventoryDetails>(new Efdbc(), d => d.StockInventoryId == sheet.Id && !d.IsDelete).OrderBy(d => d.Code).ToList();
        }

        [Fact]
        public void ResultEntryStoresCountsAndExports()
        {
            string key = DataLayerTests.Key();
            var sheet = NewSheet(DataLayerTests.NewGoods("A" + key, 5), DataLayerTests.NewGoods("B" + key, 7));
            Ui.Run(() =>
            {
                using (var dialog = new StockInventoryEdit(sheet, StockInventoryEdit.InBtn.Edit))
                {
                    dialog.Show();
                    // When results are entered, no lines can be added, because the lines come from
                    // the snapshot.
                    Assert.False(Ui.Find<Button>(dialog, "sbtnAddLine").Visible);
                    InStockEditTests.SetCell(dialog, 0, "BackCount", 4m);
                    InStockEditTests.SetCell(dialog, 1, "BackCount", 8m);
                    InStockEditTests.SetCell(dialog, 1, "Remark", "多一个");
                    // The export runs before the save, so the file reflects the grid as typed.
                    // rows[2][5] is B's Remark, because row 0 is the header.
                    Ui.Answer(() => Ui.Click(dialog, "sbtnExport"), Ui.SaveAs(_exportPath));
                    Ui.Click(dialog, "sbtnSave");
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                }
            });
            var lines = LinesOf(sheet);
            Assert.Equal(new[] { 4m, 8m }, lines.Select(l => l.BackCount));
            Assert.Equal("多一个", lines[1].Remark);
            var rows = ReadExcel(_exportPath);
            Assert.Equal(new[] { "A" + key, "B" + key }, rows.Skip(1).Select(r => r[0]));
            Assert.Equal("多一个", rows[2][5]);
        }

        [Fact]
        public void AuditSetsStockToCountedAndAllowsANewSheet()
        {
            string key = DataLayerTests.Key();
            var a = DataLayerTests.NewGoods("A" + key, 5);
            var sheet = NewSheet(a);
            var line = LinesOf(sheet).Single();
            line.BackCount = 3;
            // BackCount is written straight to the database so the audit has a counted value of 3
            // to apply.
            DataSetHelper.Update(new Efdbc(), line);
            Ui.Run(() =>
            {
                using (var dialog = new StockInventoryEdit(sheet, StockInventoryEdit.InBtn.See))
                {
                    dialog.Show();
                    Assert.True(Ui.Find<Button>(dialog, "sbtnExport").Visible);
                    Ui.Answer(() => Ui.Click(dialog, "sbtnAudit"), Ui.Press("确定"));
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                }
            });
            // The stock count goes from 5 to the counted 3.
            Assert.Equal(3, new Efdbc().GetItemById<GoodsStock>(a.Id).Count);
            var audited = new Efdbc().GetItemById<StockInventory>(sheet.Id);
            Assert.Equal(2, audited.State);
            Assert.Equal("测试员", audited.Auditing);

            Ui.Run(() =>
            {
                var screen = new StockInventoryMain();
                using (Ui.Show(screen))
                {
                    // After the audit no sheet is pending, so 新建 is accepted. Answering 否 skips
                    // the export, so no file is written.
                    Ui.Answer(() => Ui.Click(screen, "sbtnAdd"), Ui.Press("确定"), Ui.Press("否"));
                }
            });
            Assert.NotNull(Pending());
        }
    }
}
