/*
 * Drives the goods edit dialog against the database. One test opens the dialog from the goods list
 * after the stored count has changed underneath it. The other types a code already in use and an
 * empty name, then reuses the code of a deleted record. Stored reads a record through a new Efdbc
 * on every call, so the assertions see what was saved rather than objects the screens hold.
 */
using System.Windows.Forms;
using BLL.BasicFunctionManage;
using DAL_EF.Migration;
using DAL_EF.Tools;
using DevExpress.XtraEditors;
using Model;
using Model.Entity;
using Xunit;

namespace StockRoom.Tests
{
    /// <summary> 货品管理 → 修改档案, through the dialog's own save button.
    /// </summary>
    public class GoodsEditTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so the database is set up before every test
        /// in this class.
        /// </summary>
        public GoodsEditTests()
        {
            DatabaseInitializer.Initialize();
        }

        private static GoodsStock Stored(int id)
        {
            return DataSetHelper.GetItemById<GoodsStock>(new Efdbc(), id);
        }

        /// <summary> 修改档案 from the list: the dialog saves the stored record, so stock raised
        /// after the list was loaded stays.
        /// </summary>
        [Fact]
        public void EditFromListKeepsStockRaisedMeanwhile()
        {
            string key = DataLayerTests.Key();
            var goods = DataLayerTests.NewGoods(key, 7);
            Ui.Run(() =>
            {
                var screen = new StockQueryMain();
                using (Ui.Show(screen))
                {
                    ListScreenTests.Search(screen, key);
                    // The count is raised from 7 to 10 in the database after the list has loaded
                    // its row, so the row the grid holds still has 7.
                    var raised = Stored(goods.Id);
                    raised.Count = 10;
                    DataSetHelper.Update(new Efdbc(), raised);

                    ListScreenTests.Focus<GoodsStock>(screen, goods.Id);
                    Ui.Answer(() => Ui.Click(screen, "sbtnEdit"), dialog =>
                    {
                        Ui.Find<TextEdit>(dialog, "GoodsName").Text = "新名称";
                        Ui.Click(dialog, "sbtnSave");
                        return true;
                    });
                }
            });
            Assert.Equal("新名称", Stored(goods.Id).GoodsName);
            // Count 10 shows the save wrote the edited name onto the stored record, not the stale
            // grid row with 7.
            Assert.Equal(10, Stored(goods.Id).Count);
        }

        [Fact]
        public void DuplicateCodeAndEmptyNameAreRefused()
        {
            var goods = DataLayerTests.NewGoods(DataLayerTests.Key());
            var other = DataLayerTests.NewGoods(DataLayerTests.Key());
            Ui.Run(() =>
            {
                using (var dialog = new GoodsEdit(Stored(goods.Id)))
                {
                    dialog.Show();
                    Ui.Find<TextEdit>(dialog, "Code").Text = other.Code;
                    // Saving with another record's code gives exactly one box, "编码重复".
                    var texts = Ui.Answer(() => Ui.Click(dialog, "sbtnSave"), Ui.Press("确定"));
                    Assert.Equal(new[] { "编码重复" }, texts);
                    // DialogResult stays None, so the refused dialog remains open and the next
                    // attempt can use it.
                    Assert.Equal(DialogResult.None, dialog.DialogResult);

                    Ui.Find<TextEdit>(dialog, "Code").Text = goods.Code;
                    Ui.Find<TextEdit>(dialog, "GoodsName").Text = "";
                    texts = Ui.Answer(() => Ui.Click(dialog, "sbtnSave"), Ui.Press("确定"));
                    Assert.Equal(new[] { "不能为空" }, texts);
                    Assert.Equal(DialogResult.None, dialog.DialogResult);
                }
            });
            // Neither refused save changed what is stored.
            Assert.Equal(goods.Code, Stored(goods.Id).Code);
            Assert.Equal(goods.GoodsName, Stored(goods.Id).GoodsName);

            // A deleted record's code may be taken again.
            DataSetHelper.Remove(new Efdbc(), other, true);
            Ui.Run(() =>
            {
                using (var dialog = new GoodsEdit(Stored(goods.Id)))
                {
                    dialog.Show();
                    Ui.Find<TextEdit>(dialog, "Code").Text = other.Code;
                    Ui.Click(dialog, "sbtnSave");
                    // With the clashing record removed, the save goes through and the dialog
                    // closes with OK.
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                }
            });
            Assert.Equal(other.Code, Stored(goods.Id).Code);
        }
    }
}
