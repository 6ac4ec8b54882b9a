// Stand-in for SQL Server / LocalDB: the provider services of System.Data.SQLite.EF6, except that a
// database file that is missing or empty does not exist, and creating a database creates the file, as SQL Server
// does for a new database. So EF's default initializer builds a new database through the migrations, as it does on
// SQL Server (System.Data.SQLite.EF6 opens, and so creates, the file to answer "exists", and can't create one).
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.SQLite;
using System.IO;

namespace SqlServer
{
    public class SqliteProviderServices : DbProviderServices
    {
        private readonly DbProviderServices m_Inner;

        public SqliteProviderServices(DbProviderServices inner)
        {
            m_Inner = inner;
        }

        protected override string GetDbProviderManifestToken(DbConnection connection) => m_Inner.GetProviderManifestToken(connection);

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => m_Inner.GetProviderManifest(manifestToken);

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree) =>
            m_Inner.CreateCommandDefinition(providerManifest, commandTree);

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            string file = DataFile(connection);
            return file == null ? m_Inner.DatabaseExists(connection, commandTimeout, storeItemCollection) : File.Exists(file) && new FileInfo(file).Length > 0;
        }

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            string file = DataFile(connection);
            if (file != null && !File.Exists(file))
                SQLiteConnection.CreateFile(file);
        }

        private static string DataFile(DbConnection connection)
        {
            string file = new SQLiteConnectionStringBuilder(connection.ConnectionString).DataSource;
            return string.IsNullOrEmpty(file) || file.StartsWith(":memory:") ? null : file;
        }
    }
}
