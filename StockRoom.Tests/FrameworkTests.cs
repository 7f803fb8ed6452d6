/*
 * Checks four framework pieces. The main window's menu opens one screen per entry into its content
 * panel. A filter is built from the names and texts of controls on a panel. Entity values are
 * copied into named controls and read back. A permission string is parsed into a tree of nodes.
 * Only the first test sets up the database; the others build their controls and strings in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL.BasicFunctionManage;
using DAL_EF.Migration;
using DevExpress.XtraEditors;
using Domain_DEV.Entity;
using Domain_DEV.Tools;
using Model.Entity;
using StockRoomMain;
using Xunit;

namespace StockRoom.Tests
{
    /// <summary> The start's main window and the screen framework's control binding.
    /// </summary>
    public class FrameworkTests
    {
        [Fact]
        public void MainWindowShowsTheFourScreens()
        {
            DatabaseInitializer.Initialize();
            Ui.Run(() =>
            {
                using (var main = new MainForm(new StockRegister()))
                {
                    main.Show();
                    // DoEvents handles the messages queued by Show, so the form and its menu are
                    // created before their texts are read.
                    Application.DoEvents();
                    Assert.Equal("库房管理", main.Text);
                    var entries = Ui.Find<ToolStrip>(main, "tsMenu").Items.Cast<ToolStripItem>().ToList();
                    // The expected entry order must match the screen type array below, because the
                    // loop pairs entries[i] with screens[i].
                    Assert.Equal(new[] { "货品管理", "入库管理", "出库管理", "库存盘点" }, entries.Select(e => e.Text));
                    var screens = new[] { typeof(StockQueryMain), typeof(InStockMain), typeof(OutStockMain), typeof(StockInventoryMain) };
                    for (int i = 0; i < entries.Count; i++)
                    {
                        entries[i].PerformClick();
                        // Single throws unless the content panel holds exactly one control, so
                        // each click must replace the previous screen rather than add beside it.
                        Assert.IsType(screens[i], Ui.Find<Panel>(main, "pnlContent").Controls.Cast<Control>().Single());
                    }
                }
            });
        }

        [Fact]
        public void SearchExpressionFromControlNames()
        {
            Ui.Run(() =>
            {
                var panel = new Panel();
                // Each name is a property, then an operator, then optionally a type suffix. The
                // assertions show that "螺" under QueryKey_Like matches the supplier "螺丝厂" but not
                // "五金".
                panel.Controls.Add(new TextEdit { Name = "QueryKey_Like", Text = "螺" });
                panel.Controls.Add(new TextBox { Name = "State_Equal", Text = "1" });
                panel.Controls.Add(new TextBox { Name = "InputTime_Less_D", Text = "2020-01-05" });
                // The item leaves Remark unset, and the test still expects a match, so a box with
                // empty text must add no condition.
                panel.Controls.Add(new TextBox { Name = "Remark_Like", Text = "" });
                panel.Controls.Add(new TextBox { Name = "Id_Equal", Text = "7" });
                // This second State_Equal control has only the "全部" entry, whose value is "". The
                // test expects it to add no condition, leaving the State check to the text box.
                var allStates = new ComboBox { Name = "State_Equal", DisplayMember = "Key", ValueMember = "Value" };
                panel.Controls.Add(allStates);
                using (Ui.Show(panel))
                {
                    // The list is bound only after the panel is shown, when the combo box has a
                    // binding context through its form and fills its items from the data source.
                    allStates.DataSource = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("全部", "") };
                    // Compile turns the built expression into a delegate, so the same filter can
                    // be tried on in-memory items.
                    var match = panel.BuildSearchExpression<InStock>().Compile();
                    var item = new InStock { Id = 7, SupplierName = "螺丝厂", State = 1, InputTime = new DateTime(2020, 1, 5, 23, 0, 0) };
                    Assert.True(match(item));
                    Assert.False(match(new InStock { Id = 8, SupplierName = "螺丝厂", State = 1, InputTime = item.InputTime }));
                    // 23:00 on 2020-01-05 passed but midnight on 2020-01-06 fails, so the "_D"
                    // date covers the whole day it names.
                    item.InputTime = new DateTime(2020, 1, 6);
                    Assert.False(match(item));
                    item.InputTime = new DateTime(2020, 1, 5);
                    item.State = 2;
                    Assert.False(match(item));
                    item.State = 1;
                    item.SupplierName = "五金";
                    Assert.False(match(item));
                }
            });
        }

        [Fact]
        public void ControlsRoundTripAnEntity()
        {
            var controls = new List<Control> { new TextEdit { Name = "GoodsName" }, new TextEdit { Name = "Price" }, new TextEdit { Name = "Money" } };
            var goods = new GoodsStock { GoodsName = "螺丝", Price = 1.5m, Count = 2 };
            controls.InitialFromEntity(goods);
            // Money is never set, yet "3.0" is expected: Price 1.5 times Count 2 gives a decimal
            // with one decimal place.
            Assert.Equal(new[] { "螺丝", "1.5", "3.0" }, controls.Select(c => c.Text));

            controls[0].Text = "螺母";
            controls[1].Text = "2.5";
            var back = new GoodsStock();
            Assert.True(controls.SetValueToEntity(back).IsSuccess);
            Assert.Equal("螺母", back.GoodsName);
            Assert.Equal(2.5m, back.Price);

            controls[1].Text = "abc";
            var result = controls.SetValueToEntity(back);
            // "abc" cannot become the decimal Price, so the result fails and Tag carries the name
            // of the offending control.
            Assert.StartsWith("数据格式不正确", result.Message);
            Assert.Equal("Price", result.Tag);

            var deleted = new CheckBox { Name = "IsDelete", Text = "已删除" };
            // A check box maps Checked onto the bool IsDelete. A list box named Remark must not
            // stop the copy from succeeding.
            var others = new List<Control> { deleted, new ListBox { Name = "Remark", ValueMember = "Code" } };
            others.InitialFromEntity(goods);
            deleted.Checked = true;
            Assert.True(others.SetValueToEntity(back).IsSuccess);
            Assert.True(back.IsDelete);
        }

        [Fact]
        public void AuthorityStringBecomesATreeMergedById()
        {
            // Paths are separated by ";", levels by ",", and each level is "Id|Text". The first
            // two paths share 1 and 10, so node 10 ends up with both 101 and 102.
            var tree = AuthorityNode.AnalyticalAuthorityString("1|库房,10|库房管理,101|新增;1|库房,10|库房管理,102|删除;2|系统,20|用户,201|查看");
            Assert.Equal(new object[] { 0, "根" }, new object[] { tree.Id, tree.Text });
            Assert.Equal(new[] { 1, 2 }, tree.SubNodeList.Select(n => n.Id));
            var stock = tree.SubNodeList[0].SubNodeList.Single();
            Assert.Equal(new object[] { 10, "库房管理" }, new object[] { stock.Id, stock.Text });
            Assert.Equal(new[] { "新增", "删除" }, stock.SubNodeList.Select(n => n.Text));
            // The second path's leaf hangs under the same node instance as the first, which shows
            // the nodes are merged by Id rather than copied.
            Assert.Same(stock, stock.SubNodeList[1].FatherNode);

            // A path with two levels instead of three throws.
            Assert.Throws<ArgumentOutOfRangeException>(() => AuthorityNode.AnalyticalAuthorityString("1|库房,10|库房管理"));

            var user = new UserInfo { GroupPermissionValueQuery = "1|库房,10|库房管理,101|新增" };
            Assert.Equal("1|库房,10|库房管理,101|新增", user.GroupPermissionValue);
            // With no GroupPermissionValueQuery set, the property falls back to "未知权限".
            Assert.Equal("未知权限", new UserInfo().GroupPermissionValue);
        }
    }
}
