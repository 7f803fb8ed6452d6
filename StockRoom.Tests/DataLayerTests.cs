using System;
using System.Collections.Generic;
using System.Linq;
using DAL_EF.Migration;
using DAL_EF.Tools;
using Model;
using Model.Entity;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StockRoom.Tests
{
    /// <summary> The data layer as the screens call it: Efdbc and DataSetHelper on PostgreSQL.
    /// </summary>
    public class DataLayerTests
    {
        public DataLayerTests()
        {
            DatabaseInitializer.Initialize();
        }

        internal static GoodsStock NewGoods(string code, decimal count = 10, decimal price = 2)
        {
            var item = new GoodsStock { Code = code, GoodsName = "名" + code, Model = "M", Unit = "个", Price = price, Count = count };
            DataSetHelper.Add(new Efdbc(), ref item);
            return item;
        }

        internal static string Key()
        {
            return "K" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        [Fact]
        public void KeywordSearchPagesInOrder()
        {
            string key = Key();
            var ids = Enumerable.Range(0, 5).Select(i => NewGoods(key + i).Id).ToList();
            NewGoods(Key());
            var option = new SearchOption<GoodsStock>
            {
                SearchExpression = SearchOption<GoodsStock>.BuildExpressionStatic("QueryKey", key, "Like") as System.Linq.Expressions.Expression<Func<GoodsStock, bool>>,
                PageSize = 2,
                NowCount = 2,
                NeedGetCount = true,
                OrderBys = new List<SearchOption<GoodsStock>.OrderByExpression> { new SearchOption<GoodsStock>.OrderByExpression(false, "Id") }
            };
            var page = DataSetHelper.SearchItem(new Efdbc(), option);
            Assert.Equal(3, page.PageCount);
            Assert.Equal(new[] { ids[2], ids[1] }, page.Lt.Select(g => g.Id));

            // A page past the end is brought back to the last page.
            option.NowCount = 9;
            Assert.Equal(new[] { ids[0] }, DataSetHelper.SearchItem(new Efdbc(), option).Lt.Select(g => g.Id));
        }

        [Fact]
        public void UpdateStoresChangedValues()
        {
            var item = NewGoods(Key());
            item.GoodsName = "改名";
            item.Count = 7;
            DataSetHelper.Update(new Efdbc(), item);
            var back = DataSetHelper.GetItemById<GoodsStock>(new Efdbc(), item.Id);
            Assert.Equal("改名", back.GoodsName);
            Assert.Equal(7, back.Count);
        }

        [Fact]
        public void MasterDetailSaveLinksLinesAndSoftDeletesRemovedOnes()
        {
            var receipt = new InStock { SupplierName = "供", InputTime = DateTime.Now, State = 1, Money = 5 };
            var lines = new List<InStockDetails>
            {
                new InStockDetails { Code = "A", GoodsName = "a", Model = "m", Unit = "u", Price = 1, Count = 1 },
                new InStockDetails { Code = "B", GoodsName = "b", Model = "m", Unit = "u", Price = 2, Count = 2 }
            };
            DataSetHelper.DetailsChange(new Efdbc(), receipt, lines, null, "InStockId");
            int id = lines[0].InStockId;
            Assert.NotEqual(0, id);
            var stored = DataSetHelper.GetItemList<InStockDetails>(new Efdbc(), d => d.InStockId == id && !d.IsDelete);
            Assert.Equal(new[] { "A", "B" }, stored.OrderBy(d => d.Code).Select(d => d.Code));

            receipt = DataSetHelper.GetItemById<InStock>(new Efdbc(), id);
            receipt.Remark = "改";
            var keep = stored.Where(d => d.Code == "A").ToList();
            DataSetHelper.DetailsChange(new Efdbc(), receipt, keep, stored.Where(d => d.Code == "B").ToList(), "InStockId");
            Assert.Equal("改", DataSetHelper.GetItemById<InStock>(new Efdbc(), id).Remark);
            var after = DataSetHelper.GetItemList<InStockDetails>(new Efdbc(), d => d.InStockId == id);
            Assert.True(after.Single(d => d.Code == "B").IsDelete);
            Assert.False(after.Single(d => d.Code == "A").IsDelete);
        }

        [Fact]
        public void ThreeListSaveStoresIssueLinesAndStock()
        {
            var goods = NewGoods(Key(), 10);
            var issue = new OutStock { UseName = "领", OutTime = DateTime.Now, State = 2 };
            var lines = new List<OutStockDetails>
            {
                new OutStockDetails { GoodsStock_Id = goods.Id, GoodsStock = goods, Code = goods.Code, GoodsName = "g", Model = "m", Unit = "u", Price = 2, Count = 4 }
            };
            goods.Count = 6;
            DataSetHelper.DetailsChange<OutStock, OutStockDetails, GoodsStock>(new Efdbc(), issue, lines, null, new List<GoodsStock> { goods }, null, "OutStockId");
            Assert.Equal(6, DataSetHelper.GetItemById<GoodsStock>(new Efdbc(), goods.Id).Count);

            // SearchItem with Include loads each line's goods.
            int id = lines[0].OutStockId;
            var found = DataSetHelper.SearchItem(new Efdbc(), new SearchOption<OutStockDetails> { SearchExpression = d => d.OutStockId == id }).Lt.Single();
            Assert.Equal(goods.Code, found.GoodsStock.Code);
            Assert.Equal(6, found.StockCount);
        }

        [Fact]
        public void SoftDeleteHidesTheRowButKeepsIt()
        {
            var item = NewGoods(Key());
            DataSetHelper.Remove(new Efdbc(), item, true);
            Assert.Null(DataSetHelper.GetItemById<GoodsStock>(new Efdbc(), item.Id));
            Assert.True(DataSetHelper.GetItemById<GoodsStock>(new Efdbc(), item.Id, true).IsDelete);
        }

        [Fact]
        public void OneEfdbcServesTwoCalls()
        {
            var item = NewGoods(Key());
            using (var db = new Efdbc())
            {
                var loaded = db.GetItemById<GoodsStock>(item.Id);
                db.Remove(loaded, true);
                Assert.Null(db.GetItem<GoodsStock>(g => g.Id == item.Id && !g.IsDelete));
            }
        }

        [Fact]
        public void GoodsValidateChecksRequiredFieldsAndDuplicateCodes()
        {
            var item = NewGoods(Key());
            var other = NewGoods(Key());

            var empty = new GoodsStock { Code = Key(), Model = "M", Unit = "个" };
            var result = empty.Validate();
            Assert.False(result.IsSuccess);
            Assert.Equal("GoodsName", result.Tag);

            other.Code = item.Code;
            result = other.Validate();
            Assert.Equal("编码重复", result.Message);
            Assert.Equal("Code", result.Tag);

            Assert.True(item.Validate().IsSuccess);

            // A deleted record's code may be taken again.
            DataSetHelper.Remove(new Efdbc(), item, true);
            Assert.True(other.Validate().IsSuccess);
        }
    }
}
