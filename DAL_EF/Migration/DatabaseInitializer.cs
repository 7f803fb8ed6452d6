/*
 * Registers an initializer that migrates the EfDbContext database to the latest version through
 * Configuration; true makes it use the initialized context's own connection.
 */
using DAL_EF.Context;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;

namespace DAL_EF.Migration
{
    /// <summary> 数据库初始化
    /// </summary>
    public static class DatabaseInitializer
    {
        public static void Initialize()
        {
            Database.SetInitializer<EfDbContext>(new MigrateDatabaseToLatestVersion<EfDbContext, Configuration>(true));
        }
    }
}
