/*
 * Exposes the inventory, stock-movement, user and group entity sets of one Entity Framework
 * context, each fetched through Context.Set<T>() on every read. The context is built lazily on
 * first access and then cached, so all these DbSet properties share one context and its change
 * tracking until Context is reassigned.
 */
using DAL_EF.Context;
using Model.Entity;
using System.Data.Entity;

namespace Model
{
    public class Efdbc : DataSetContext
    {
        public DbSet<InStock> InStock
        {
            get { return Context.Set<InStock>(); }
        }

        public DbSet<InStockDetails> InStockDetails
        {
            get { return Context.Set<InStockDetails>(); }
        }

        public DbSet<StockInventory> StockInventory
        {
            get { return Context.Set<StockInventory>(); }
        }

        public DbSet<StockInventoryDetails> StockInventoryDetails
        {
            get { return Context.Set<StockInventoryDetails>(); }
        }

        public DbSet<OutStock> OutStock
        {
            get { return Context.Set<OutStock>(); }
        }

        public DbSet<OutStockDetails> OutStockDetails
        {
            get { return Context.Set<OutStockDetails>(); }
        }

        public DbSet<GoodsStock> GoodsStock
        {
            get { return Context.Set<GoodsStock>(); }
        }

        public DbSet<UserInfo> UserInfo
        {
            get { return Context.Set<UserInfo>(); }
        }

        public DbSet<Group> Group
        {
            get { return Context.Set<Group>(); }
        }

        #region IDataContext 成员

        /// <summary>
        /// The first read creates the context with this wrapper as its argument and stores it, and
        /// later reads return the stored one. Assigning null through the setter makes the next read
        /// build a fresh context.
        /// </summary>
        protected override EfDbContext Context
        {
            get
            {
                // The named connection string "EfDbContext" in the program's config says which
                // database and provider are used.
                return _context ?? (_context = new EfDbContext(this));
            }
            set
            {
                _context = value;
            }
        }

        #endregion
    }
}
