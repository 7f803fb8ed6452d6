using System;
using System.IO;
using System.Linq;
using BLL.BasicFunctionManage;
using DAL_EF.Migration;
using DAL_EF.Tools;
using Model;
using Model.Entity;
using NPOI.SS.UserModel;
using Xunit;

namespace StockRoom.Tests
{
    public class InventoryScreenTests
    {
        public InventoryScreenTests()
        {
            DatabaseInitializer.Initialize();
            // Earlier tests' pending sheets would block 新建盘点.
            DataSetHelper.Remove(new Efdbc(), DataSetHelper.GetItemList<StockInventory>(new Efdbc(), s => s.State == 1 && !s.IsDelete), true);
        }

        internal static StockInventory Pending()
        {
            return new Efdbc().GetItem<StockInventory>(s => s.State == 1 && !s.IsDelete);
        }

        internal static string ExportPath()
        {
            return Path.Combine(Path.GetTempPath(), DataLayerTests.Key() + ".xlsx");
        }

        /// <summary> The data rows of the file's first sheet, as text.
        /// </summary>
        internal static string[][] ReadExcel(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                ISheet sheet = WorkbookFactory.Create(stream).GetSheetAt(0);
                return Enumerable.Range(0, sheet.LastRowNum + 1)
                    .Select(r => sheet.GetRow(r).Cells.Select(c => c.ToString()).ToArray()).ToArray();
            }
        }

        [Fact]
        public void NewCountSheetSnapshotsStockOnceAndExports()
        {
            var goods = DataLayerTests.NewGoods(DataLayerTests.Key(), 40);
            string path = ExportPath();
            Ui.Run(() =>
            {
                var screen = new StockInventoryMain();
                using (Ui.Show(screen))
                {
                    Ui.Answer(() => Ui.Click(screen, "sbtnAdd"), Ui.Press("确定"), Ui.Press("是"), Ui.SaveAs(path));
                    var sheet = Pending();
                    Assert.Equal(sheet.Id, ListScreenTests.Rows<StockInventory>(screen).First().Id);

                    var texts = Ui.Answer(() => Ui.Click(screen, "sbtnAdd"), Ui.Press("确定"));
                    Assert.Equal(new[] { "已存在未审核盘点单，请完成上一次盘点。" }, texts);
                }
            });
            int id = Pending().Id;
            var lines = DataSetHelper.GetItemList<StockInventoryDetails>(new Efdbc(), d => d.StockInventoryId == id);
            Assert.Equal(DataSetHelper.GetItemList<GoodsStock>(new Efdbc()).Count, lines.Count);
            Assert.Equal(40, lines.Single(d => d.Code == goods.Code).FrontCount);

            var rows = ReadExcel(path);
            Assert.Equal(new[] { "物资编码", "物资名称", "规格型号", "计量单位", "单价", "备注" }, rows[0]);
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
                    Ui.Answer(() => Ui.Click(screen, "sbtnDel"), Ui.Press("确定"));
                    Assert.DoesNotContain(ListScreenTests.Rows<StockInventory>(screen), s => s.Id == sheet.Id);
                }
            });
            Assert.True(DataSetHelper.GetItemById<StockInventory>(new Efdbc(), sheet.Id, true).IsDelete);
        }
    }
}
