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
        public GoodsEditTests()
        {
            DatabaseInitializer.Initialize();
        }

        private static GoodsStock Stored(int id)
        {
            return DataSetHelper.GetItemById<GoodsStock>(new Efdbc(), id);
        }

        [Fact]
        public void ChangedNameIsStored()
        {
            var goods = DataLayerTests.NewGoods(DataLayerTests.Key());
            Ui.Run(() =>
            {
                using (var dialog = new GoodsEdit(Stored(goods.Id)))
                {
                    dialog.Show();
                    Assert.Equal(goods.Code, Ui.Find<TextEdit>(dialog, "Code").Text);
                    Ui.Find<TextEdit>(dialog, "GoodsName").Text = "新名称";
                    Ui.Click(dialog, "sbtnSave");
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                }
            });
            Assert.Equal("新名称", Stored(goods.Id).GoodsName);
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
                    var texts = Ui.Answer(() => Ui.Click(dialog, "sbtnSave"), Ui.Press("确定"));
                    Assert.Equal(new[] { "编码重复" }, texts);
                    Assert.Equal(DialogResult.None, dialog.DialogResult);

                    Ui.Find<TextEdit>(dialog, "Code").Text = goods.Code;
                    Ui.Find<TextEdit>(dialog, "GoodsName").Text = "";
                    texts = Ui.Answer(() => Ui.Click(dialog, "sbtnSave"), Ui.Press("确定"));
                    Assert.Equal(new[] { "不能为空" }, texts);
                    Assert.Equal(DialogResult.None, dialog.DialogResult);
                }
            });
            Assert.Equal(goods.Code, Stored(goods.Id).Code);
            Assert.Equal(goods.GoodsName, Stored(goods.Id).GoodsName);
        }
    }
}
