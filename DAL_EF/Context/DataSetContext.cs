using System;
using System.Data.Entity;
using DAL_EF.Entity;

namespace DAL_EF.Context
{
    /// <summary> DataSet一个上下文只能有一个DataSet
    /// </summary>
    public abstract class DataSetContext : IDisposable
    {
        protected EfDbContext _context;

        /// <summary> 保存变更
        /// </summary> 
        public virtual int SaveChanges()
        {
            return Context.SaveChanges();
        }

        /// <summary> 创建一个DataSet
        /// </summary>
        public virtual DbSet<T> CreateDataSet<T>() where T : EntityBase
        {
            return Context.Set<T>();
        }

        /// <summary> 执行SQL
        /// </summary>
        public void ExecuteSql(string sql)
        {
            Context.Database.ExecuteSqlCommand(sql);
        }

        /// <summary> 获取DbEntityEntry
        /// </summary>
        public System.Data.Entity.Infrastructure.DbEntityEntry<T> Entry<T>(T item) where T : EntityBase
        {
            return Context.Entry(item);
        }

        protected virtual EfDbContext Context
        {
            get
            {
                // The context is created lazily on first use and then reused, so every call on
                // this instance shares one change tracker; passing this keys the compiled model by
                // the derived type's name.
                _context = _context ?? new EfDbContext(this);
                return _context;
            }
            set
            {
                _context = value;
            }
        }

        public virtual void Dispose()
        {
            // Reading Context here creates a context if none exists yet, only to dispose it. The
            // disposed context is dropped, so the next call on this instance gets a fresh one.
            Context.Dispose();
            Context = null;
        }
    }
}
