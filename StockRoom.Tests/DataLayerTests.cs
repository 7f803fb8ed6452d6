/*
 * Runs Efdbc and DataSetHelper against the database for lookups, removal, and several calls
 * through one context. Each test inserts its own goods rows under random codes, and xUnit builds a
 * new instance per test, so Initialize runs before every test.
 */
using System;
using System.Collections.Generic;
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
            // K plus the first 10 hex digits of a new Guid gives each row a code that other tests
            // are unlikely to reuse.
            return "K" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        [Fact]
        public void OneEfdbcServesTwoCalls()
        {
            var item = NewGoods(Key());
            using (var db = new Efdbc())
            {
                var loaded = db.GetItemById<GoodsStock>(item.Id);
                // The load, the remove and the later query all go through the same db instance.
                db.Remove(loaded, true);
                Assert.Null(db.GetItem<GoodsStock>(g => g.Id == item.Id && !g.IsDelete));
            }
        }

        [Fact]
        public void GetItemWithoutFilterAndHardRemoveOfFetchedRows()
        {
            var one = NewGoods(Key());
            var two = NewGoods(Key());
            // An unfiltered GetItem must return a row, and that row must not be flagged deleted.
            Assert.False(new Efdbc().GetItem<GoodsStock>().IsDelete);

            // The rows are fetched through one Efdbc and removed through another; afterwards even
            // the lookup passing true must find neither.
            DataSetHelper.Remove(new Efdbc(), new Efdbc().GetItemById<GoodsStock>(one.Id), false);
            DataSetHelper.Remove(new Efdbc(), new List<GoodsStock> { new Efdbc().GetItemById<GoodsStock>(two.Id) }, false);
            Assert.Null(new Efdbc().GetItemById<GoodsStock>(one.Id, true));
            Assert.Null(new Efdbc().GetItemById<GoodsStock>(two.Id, true));
        }
    }
}
