// Stand-in for SQL Server / LocalDB: EF6 code-based configuration that runs the project's own EF6 code
// on SQLite (System.Data.SQLite.EF6 1.0.115.5). A program chooses it in App.config:
//   <entityFramework codeConfigurationType="SqlServer.SqliteDbConfiguration, SqlServer" />
// A connection named with "System.Data.SqlClient" (ReportOrganizerManager.f01MigrateDatabaseToLatestVersion names it)
// opens SQLite as well; a connection string ("Data Source=<file>") opens a SQLite database file.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.DependencyResolution;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace SqlServer
{
    public class SqliteDbConfiguration : DbConfiguration
    {
        public static readonly DbProviderServices ProviderServices =
            new SqliteProviderServices((DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));

        public SqliteDbConfiguration()
        {
            // The connection named with "System.Data.SqlClient" is a SQLite one; that name keeps EF's SQL Server
            // provider services only to read the migrations' Target models, which are made for SQL Server.
            AddDependencyResolver(new SingletonDependencyResolver<DbProviderFactory>(SQLiteFactory.Instance, "System.Data.SqlClient"));
            foreach (var name in new[] { "System.Data.SQLite.EF6", "System.Data.SQLite" })
            {
                SetProviderFactory(name, SQLiteFactory.Instance);
                SetProviderServices(name, ProviderServices);
                SetMigrationSqlGenerator(name, () => new SqliteMigrationSqlGenerator());
            }
            SetProviderFactoryResolver(new FactoryResolver());
            SetDefaultConnectionFactory(new ConnectionFactory());
            AddInterceptor(new SqliteRebuildInterceptor());
        }

        /// <summary>
        /// The netstandard build of System.Data.SQLite doesn't tell EF its factory.
        /// </summary>
        private class FactoryResolver : IDbProviderFactoryResolver
        {
            public DbProviderFactory ResolveProviderFactory(DbConnection connection) =>
                connection is SQLiteConnection ? SQLiteFactory.Instance : DbProviderFactories.GetFactory(connection);
        }

        /// <summary>
        /// new ReportOrganizerContext(connectionString) opens a SQLite file; foreign keys are enforced as on SQL Server.
        /// </summary>
        private class ConnectionFactory : IDbConnectionFactory
        {
            public DbConnection CreateConnection(string nameOrConnectionString)
            {
                var builder = new SQLiteConnectionStringBuilder(nameOrConnectionString.Contains("=") ? nameOrConnectionString : "Data Source=" + nameOrConnectionString + ".db");
                builder.ForeignKeys = true;
                return new SQLiteConnection(builder.ConnectionString);
            }
        }
    }
}
