// Stand-in for an Entity Framework 6 provider for PostgreSQL, which no package registry serves.
// It lets the SQL Server provider write each command (manifest token "2008"), rewrites that
// T-SQL into PostgreSQL (TSqlRewriter) and runs it through Npgsql.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure.DependencyResolution;
using System.Data.Entity.Migrations.Sql;
using System.Data.Entity.SqlServer;
using System.Linq;
using Npgsql;

namespace NpgsqlEF6
{
    public class NpgsqlServices : DbProviderServices
    {
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        public NpgsqlServices()
        {
            AddDependencyResolver(new SingletonDependencyResolver<Func<MigrationSqlGenerator>>(() => new NpgsqlMigrationSqlGenerator(), "Npgsql"));
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand sqlCommand = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            var boolColumns = commandTree.MetadataWorkspace.GetItems<EntityType>(DataSpace.SSpace)
                .SelectMany(t => t.Properties).Where(p => p.TypeUsage.EdmType.Name == "bit").Select(p => p.Name);
            var boolParameters = sqlCommand.Parameters.Cast<DbParameter>()
                .Where(p => p.DbType == System.Data.DbType.Boolean).Select(p => "@" + p.ParameterName.TrimStart('@'));
            var command = new NpgsqlCommand(TSqlRewriter.Rewrite(sqlCommand.CommandText, boolColumns.Distinct().ToList(), boolParameters.ToList()));
            foreach (DbParameter p in sqlCommand.Parameters)
            {
                command.Parameters.Add(new NpgsqlParameter { ParameterName = p.ParameterName, DbType = p.DbType, Direction = p.Direction, Value = p.Value ?? DBNull.Value });
            }
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // The connection is ignored and the token is always "2008", unlike the Npgsql
            // provider, which takes the token from the server's version.
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            // The manifestToken argument is ignored and a SQL Server manifest always comes back,
            // whereas the Npgsql provider returns its own PostgreSQL manifest.
            return SqlProviderServices.Instance.GetProviderManifest("2008");
        }

        /// <summary> The database exists when a connection to it opens.
        /// </summary>
        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            try
            {
                using (var probe = new NpgsqlConnection(connection.ConnectionString))
                {
                    probe.Open();
                }
                return true;
            }
            catch (PostgresException)
            {
                return false;
            }
        }

        /// <summary> CREATE DATABASE through the server's "postgres" database.
        /// </summary>
        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            var builder = new NpgsqlConnectionStringBuilder(connection.ConnectionString);
            string database = builder.Database;
            builder.Database = "postgres";
            using (var admin = new NpgsqlConnection(builder.ConnectionString))
            {
                admin.Open();
                using (var command = new NpgsqlCommand("CREATE DATABASE \"" + database.Replace("\"", "\"\"") + "\"", admin))
                {
                    command.ExecuteNonQuery();
                }
            }
        }
    }

    /// <summary>
    /// Migration DDL: the SQL Server generator writes it and TSqlRewriter turns it into PostgreSQL.
    /// </summary>
    public class NpgsqlMigrationSqlGenerator : SqlServerMigrationSqlGenerator
    {
        public override IEnumerable<System.Data.Entity.Migrations.Sql.MigrationStatement> Generate(IEnumerable<System.Data.Entity.Migrations.Model.MigrationOperation> migrationOperations, string providerManifestToken)
        {
            var statements = new List<System.Data.Entity.Migrations.Sql.MigrationStatement>
            {
                new System.Data.Entity.Migrations.Sql.MigrationStatement { Sql = "CREATE SCHEMA IF NOT EXISTS \"dbo\"" }
            };
            // The providerManifestToken argument is ignored in favour of "2008", whereas the
            // Npgsql generator writes PostgreSQL DDL directly.
            foreach (var statement in base.Generate(migrationOperations, "2008"))
            {
                statement.Sql = TSqlRewriter.RewriteDdl(statement.Sql);
                statements.Add(statement);
            }
            return statements;
        }
    }
}
