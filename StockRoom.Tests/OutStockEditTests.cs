/*
 * Tests the issue (出库) dialog, where lines are added by picking a goods record in a GoodsSelect
 * box rather than by typing codes. NewIssue fills a use name, picks each goods, sets Count and an
 * OutPrice of 9, and saves. Audit opens the stored issue in See mode and presses the audit button.
 * Issues are found again by their unique use name, and stock through CountOf, each read through a
 * new Efdbc.
 */
using System;
using System.Collections.Generic;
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
    /// <summary> 出库管理's dialog: lines picked from stock, 保存 and 审核.
    /// </summary>
    public class OutStockEditTests
    {
        public OutStockEditTests()
        {
            DatabaseInitializer.Initialize();
            Session<UserInfo>.UserInfo = new UserInfo { LoginAccount = "tester", UserName = "测试员" };
        }

        /// <summary> Picks that goods in the 选择物资 box.
        /// </summary>
        private static Func<Form, bool> Pick(int goodsId)
        {
            return box =>
            {
                // Only a GoodsSelect form is handled; any other form gets false.
                if (!(box is GoodsSelect)) return false;
                // Focus works here because the select box has a gcData grid like the list screens.
                ListScreenTests.Focus<GoodsStock>(box, goodsId);
                // This box's button text has two spaces, "确  定", unlike the message boxes' "确定".
                return Ui.Press("确  定")(box);
            };
        }

        /// <summary> Opens 新增, picks each goods with its count and sale price, presses 保存;
        /// returns the text of the box that refuses it, if one is expected.
        /// </summary>
        private static List<string> NewIssue(bool refused, string useName, params (GoodsStock goods, decimal count)[] lines)
        {
            var texts = new List<string>();
            Ui.Run(() =>
            {
                using (var dialog = new OutStockEdit(null, OutStockEdit.InBtn.Edit))
                {
                    dialog.Show();
                    Ui.Find<TextEdit>(dialog, "UseName").Text = useName;
                    for (int i = 0; i < lines.Length; i++)
                    {
                        Ui.Answer(() => Ui.Click(dialog, "sbtnAddLine"), Pick(lines[i].goods.Id));
                        // Each pick appends one line, so row i belongs to the i-th pick.
                        InStockEditTests.SetCell(dialog, i, "Count", lines[i].count);
                        InStockEditTests.SetCell(dialog, i, "OutPrice", 9m);
                    }
                    // A box is expected only when the save is refused; otherwise no answers are
                    // given.
                    texts = Ui.Answer(() => Ui.Click(dialog, "sbtnSave"), refused ? new[] { Ui.Press("确定") } : new Func<Form, bool>[0]);
                }
            });
            return texts;
        }

        private static OutStock Issue(string useName)
        {
            return new Efdbc().GetItem<OutStock>(o => o.UseName == useName);
        }

        private static List<string> Audit(OutStock issue, bool refused)
        {
            var texts = new List<string>();
            Ui.Run(() =>
            {
                using (var dialog = new OutStockEdit(issue, OutStockEdit.InBtn.See))
                {
                    dialog.Show();
                    // A refused audit expects two boxes: the confirmation, then the refusal.
                    // texts[1] is the refusal.
                    texts = Ui.Answer(() => Ui.Click(dialog, "sbtnAudit"), refused ? new[] { Ui.Press("确定"), Ui.Press("确定") } : new[] { Ui.Press("确定") });
                }
            });
            return texts;
        }

        private static decimal CountOf(GoodsStock goods)
        {
            return new Efdbc().GetItemById<GoodsStock>(goods.Id).Count;
        }

        [Fact]
        public void NewIssueStoresLinesPickedFromStock()
        {
            string key = DataLayerTests.Key();
            var a = DataLayerTests.NewGoods("A" + key, 10, 2);
            var b = DataLayerTests.NewGoods("B" + key, 5, 3);
            NewIssue(false, key, (a, 4), (b, 5));
            var issue = Issue(key);
            Assert.Equal(1, issue.State);
            // Money 23 = 4 × 2 + 5 × 3 uses the stock prices, not the OutPrice of 9.
            Assert.Equal(23, issue.Money);
            var lines = DataSetHelper.GetItemList<OutStockDetails>(new Efdbc(), d => d.OutStockId == issue.Id && !d.IsDelete, true);
            Assert.Equal(new[] { a.Id, b.Id }, lines.Select(l => l.GoodsStock_Id).OrderBy(i => i));
            // StockCount keeps the stock each goods had when it was picked: 10 and 5.
            Assert.Equal(new[] { 10m, 5m }, lines.OrderBy(l => l.GoodsStock_Id).Select(l => l.StockCount));
        }

        [Fact]
        public void CountAboveStockIsRefused()
        {
            string key = DataLayerTests.Key();
            var a = DataLayerTests.NewGoods("A" + key, 3);
            var texts = NewIssue(true, key, (a, 4));
            // Asking for 4 when 3 are in stock gives one box, which names the goods, and nothing
            // is stored.
            Assert.Single(texts);
            Assert.Contains(a.GoodsName, texts[0]);
            Assert.Null(Issue(key));
        }

        [Fact]
        public void AuditTakesLinesOutOfStock()
        {
            string key = DataLayerTests.Key();
            var a = DataLayerTests.NewGoods("A" + key, 10);
            var b = DataLayerTests.NewGoods("B" + key, 5);
            // Two lines of the same goods are taken out together.
            NewIssue(false, key, (a, 4), (b, 5), (a, 1));
            Assert.Equal(new[] { "确定审核此单据？" }, Audit(Issue(key), false));
            // A loses 4 + 1, going from 10 to 5; B loses 5, going from 5 to 0.
            Assert.Equal(new[] { 5m, 0m }, new[] { CountOf(a), CountOf(b) });
            var issue = Issue(key);
            Assert.Equal(2, issue.State);
            Assert.Equal("测试员", issue.Auditing);
        }

        [Fact]
        public void AuditIsRefusedWhenStockFellShort()
        {
            string key = DataLayerTests.Key();
            var a = DataLayerTests.NewGoods("A" + key, 10);
            var b = DataLayerTests.NewGoods("B" + key, 5);
            NewIssue(false, key, (a, 4), (b, 5));
            // B's stock is lowered to 2 after the issue was saved asking for 5.
            b.Count = 2;
            DataSetHelper.Update(new Efdbc(), b);

            var texts = Audit(Issue(key), true);
            Assert.Equal(2, texts.Count);
            Assert.Contains(b.GoodsName, texts[1]);
            // A keeps its 10 as well, so a refused audit takes nothing out, and the issue stays at
            // State 1.
            Assert.Equal(new[] { 10m, 2m }, new[] { CountOf(a), CountOf(b) });
            Assert.Equal(1, Issue(key).State);
        }
    }
}
