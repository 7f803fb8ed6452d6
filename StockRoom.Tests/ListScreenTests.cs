/*
 * Drives the goods, receipt and issue list screens through their search, paging and delete
 * buttons. It also supplies helpers that other test classes reuse. Rows reads the grid's bound
 * list. Search fills QueryKey_Like and clicks search. Focus moves the focused row to a given Id.
 * Receipts and issues share one generic delete test that takes a screen factory and a sheet
 * factory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL.BasicFunctionManage;
using DAL_EF.Entity;
using DAL_EF.Migration;
using DAL_EF.Tools;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Model;
using Model.Entity;
using Xunit;

namespace StockRoom.Tests
{
    /// <summary> The four list screens, shown in a window and used through their buttons.
    /// </summary>
    public class ListScreenTests
    {
        public ListScreenTests()
        {
            DatabaseInitializer.Initialize();
        }

        internal static List<T> Rows<T>(Control screen)
        {
            // The DataSource is cast to IEnumerable<T>, so asking for the wrong entity type
            // throws.
            return ((IEnumerable<T>)Ui.Find<GridControl>(screen, "gcData").DataSource).ToList();
        }

        internal static void Search(Control screen, string key)
        {
            Ui.Find<TextEdit>(screen, "QueryKey_Like").Text = key;
            Ui.Click(screen, "btnSearch");
        }

        /// <summary> Focuses the grid row showing the item with that Id.
        /// </summary>
        internal static void Focus<T>(Control screen, int id) where T : EntityBase
        {
            var view = (GridView)Ui.Find<GridControl>(screen, "gcData").MainView;
            // FindIndex gives -1 when the Id is not listed, and row handles are taken to equal
            // list indexes.
            view.FocusedRowHandle = Rows<T>(screen).FindIndex(r => r.Id == id);
        }

        [Fact]
        public void GoodsSearchPagesAndHidesZeroCounts()
        {
            string key = DataLayerTests.Key();
            // The "D2" format makes twenty codes, key00 to key19, so all of them match the key's
            // Like search.
            for (int i = 0; i < 20; i++) DataLayerTests.NewGoods(key + i.ToString("D2"));
            var empty = DataLayerTests.NewGoods(key + "Z", 0);
            Ui.Run(() =>
            {
                var screen = new StockQueryMain();
                using (Ui.Show(screen))
                {
                    Search(screen, key);
                    // The zero-count goods is hidden while checkBox1 is checked, and the 20
                    // matches fill exactly one page.
                    Assert.Equal(20, Rows<GoodsStock>(screen).Count);
                    Assert.DoesNotContain(Rows<GoodsStock>(screen), g => g.Id == empty.Id);

                    Ui.Find<CheckBox>(screen, "checkBox1").Checked = false;
                    Assert.Contains(Rows<GoodsStock>(screen), g => g.Id == empty.Id);
                    Ui.Click(screen, "btnNext");
                    // With 21 matches, the second page holds only key00, the first one created, so
                    // the expected order puts it last.
                    Assert.Equal(new[] { key + "00" }, Rows<GoodsStock>(screen).Select(g => g.Code));
                    Ui.Click(screen, "btnFirst");
                    Assert.Equal(20, Rows<GoodsStock>(screen).Count);

                    // A page past the end is brought back to the last page.
                    Ui.Click(screen, "btnLast");
                    Ui.Find<CheckBox>(screen, "checkBox1").Checked = true;
                    // Checking the box again leaves 20 matches on a single page, so the last page,
                    // page 2, lies past the end and is brought back to the page with 20 rows.
                    Assert.Equal(20, Rows<GoodsStock>(screen).Count);
                }
            });
        }

        [Fact]
        public void GoodsDeleteAsksFirst()
        {
            string key = DataLayerTests.Key();
            var goods = DataLayerTests.NewGoods(key);
            Ui.Run(() =>
            {
                var screen = new StockQueryMain();
                using (Ui.Show(screen))
                {
                    Search(screen, key);
                    Focus<GoodsStock>(screen, goods.Id);
                    // Answering 取消 keeps the row; answering 确定 below removes it from the list.
                    Ui.Answer(() => Ui.Click(screen, "sbtnDel"), Ui.Press("取消"));
                    Assert.Single(Rows<GoodsStock>(screen));

                    Ui.Answer(() => Ui.Click(screen, "sbtnDel"), Ui.Press("确定"));
                    Assert.Empty(Rows<GoodsStock>(screen));
                }
            });
            // The row is only marked deleted; passing true still finds it.
            Assert.True(DataSetHelper.GetItemById<GoodsStock>(new Efdbc(), goods.Id, true).IsDelete);
        }

        private static void DeletesPendingRefusesAudited<T>(Func<UserControl> newScreen, Func<string, int, T> newSheet) where T : EntityBase, new()
        {
            string key = DataLayerTests.Key();
            var pending = newSheet(key, 1);
            var audited = newSheet(key, 2);
            // newSheet only builds the entity; Add stores it and, through ref, gives the test the
            // assigned Id.
            DataSetHelper.Add(new Efdbc(), ref pending);
            DataSetHelper.Add(new Efdbc(), ref audited);
            Ui.Run(() =>
            {
                var screen = newScreen();
                using (Ui.Show(screen))
                {
                    Search(screen, key);
                    // The sheet added later is listed first.
                    Assert.Equal(new[] { audited.Id, pending.Id }, Rows<T>(screen).Select(r => r.Id));

                    Focus<T>(screen, audited.Id);
                    var texts = Ui.Answer(() => Ui.Click(screen, "sbtnDel"), Ui.Press("确定"));
                    Assert.Equal(new[] { "此单据已审核，不能删除！" }, texts);

                    Focus<T>(screen, pending.Id);
                    // A separate object with the pending Id and State 2 stands for an approval
                    // made after the list loaded. The screen's row still shows State 1, yet delete
                    // is refused.
                    var approvedMeanwhile = newSheet(key, 2);
                    approvedMeanwhile.Id = pending.Id;
                    DataSetHelper.Update(new Efdbc(), approvedMeanwhile);
                    texts = Ui.Answer(() => Ui.Click(screen, "sbtnDel"), Ui.Press("确定"));
                    Assert.Equal(new[] { "此单据已审核，不能删除！" }, texts);
                    // The original object, with State 1, is written back so the last delete can
                    // succeed.
                    DataSetHelper.Update(new Efdbc(), pending);

                    Ui.Answer(() => Ui.Click(screen, "sbtnDel"), Ui.Press("确定"));
                    Assert.Equal(new[] { audited.Id }, Rows<T>(screen).Select(r => r.Id));
                }
            });
            Assert.True(DataSetHelper.GetItemById<T>(new Efdbc(), pending.Id, true).IsDelete);
        }

        [Fact]
        public void ReceiptsListSearchAndDelete()
        {
            DeletesPendingRefusesAudited(() => new InStockMain(), (key, state) => new InStock { SupplierName = key, InputTime = DateTime.Now, State = state });
        }

        [Fact]
        public void IssuesListSearchAndDelete()
        {
            DeletesPendingRefusesAudited(() => new OutStockMain(), (key, state) => new OutStock { UseName = key, OutTime = DateTime.Now, State = state });
        }
    }
}
