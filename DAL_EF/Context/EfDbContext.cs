using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using DAL_EF.Entity;

namespace DAL_EF.Context
{
    /// <summary>EF上下文，可以对应EF模型或者是数据库
    /// </summary>
    public class EfDbContext : DbContext
    {
        static ConcurrentDictionary<string, DbCompiledModel> _dbCompiledModels;

        /// <summary> EfDbContext
        /// </summary>
        /// <param name="dsContext">实体上下文</param>
        /// <param name="cnnStringName">连接字符串名称</param>
        public EfDbContext(DataSetContext dsContext, string cnnStringName = "EfDbContext")
            : base(cnnStringName, GetModelOfContext(dsContext, cnnStringName))
        {
            Configuration.LazyLoadingEnabled = false;
        }

        /// <summary> 缓存编译的模型
        /// </summary>
        static DbCompiledModel GetModelOfContext(DataSetContext dsContext, string cnnStringName)
        {
            if (_dbCompiledModels == null)
            {
                _dbCompiledModels = new ConcurrentDictionary<string, DbCompiledModel>();
            }

            var t = dsContext.GetType();

            // The key uses the full type name, so two context types with the same name in
            // different namespaces each get their own cached model.
            string key = cnnStringName + "-" + t.FullName;
            DbCompiledModel model = null;

            // Check and read are separate, so two threads may both build a model; GetOrAdd then
            // keeps whichever was stored first.
            if (_dbCompiledModels.ContainsKey(key))
            {
                model = _dbCompiledModels[key];
            }

            if (model == null)
            {
                var modelBuilder = new DbModelBuilder();
                // Cascade delete conventions are removed, so deleting a parent does not delete
                // dependents through the model.
                modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.OneToManyCascadeDeleteConvention>();
                modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.ManyToManyCascadeDeleteConvention>();
                RegisterModel(t, modelBuilder);
                // The model is built for the provider that the named connection string gives, with
                // manifest token 2008 rather than from a live connection, so building needs no
                // database round trip.
                string providerName = ConfigurationManager.ConnectionStrings[cnnStringName].ProviderName;
                model = modelBuilder.Build(new DbProviderInfo(providerName, "2008")).Compile();
                model = _dbCompiledModels.GetOrAdd(key, model);
            }

            return model;
        }

        /// <summary>  通过反射将实体类与表匹配
        /// </summary>
        private static void RegisterModel(Type contextType, DbModelBuilder modelBuilder)
        {
            var builderType = modelBuilder.GetType();

            var properties = contextType.GetProperties();

            foreach (var property in properties)
            {
                Type dbType = property.PropertyType;
                if (dbType.IsGenericType)
                {
                    var args = dbType.GetGenericArguments();
                    if (args.Length == 1 && args[0].IsSubclassOf(typeof(EntityBase)))
                    {
                        // Each entity type needs a public parameterless constructor; an abstract
                        // type or one without such a constructor throws here.
                        if (Activator.CreateInstance(args[0]) is EntityBase model)
                        {
                            // GetMethod("Entity") finds the single generic Entity method on the
                            // builder; Invoke registers the entity type before its own mapping
                            // runs.
                            var entityFunc = builderType.GetMethod("Entity");
                            entityFunc.MakeGenericMethod(args).Invoke(modelBuilder, null);
                            model.MapEntityToTable(modelBuilder.Configurations);
                        }
                    }
                }
            }
        }
    }
}
