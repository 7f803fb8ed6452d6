/*
 * Migrations configuration for EfDbContext that turns on automatic migrations, allows schema
 * changes that lose data, and seeds no data.
 */
using DAL_EF.Context;
using System.Data.Entity.Migrations;

namespace DAL_EF.Migration
{
    /// <summary>迁移配置
    /// </summary>
    internal sealed class Configuration : DbMigrationsConfiguration<EfDbContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = true;
            AutomaticMigrationDataLossAllowed = true;
        }

        protected override void Seed(EfDbContext context)
        {
          
        }
    }
}
