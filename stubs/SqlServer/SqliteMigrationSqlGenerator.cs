// Stand-in for SQL Server: EF6 MigrationSqlGenerator that turns the migration operations the
// ReportOrganizer migrations use, and their given T-SQL, into SQLite. Changes SQLite can't ALTER (foreign keys
// on an existing table, AlterColumn) go out as a rebuild statement that SqliteRebuildInterceptor carries out.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations.Sql;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    public class SqliteMigrationSqlGenerator : MigrationSqlGenerator
    {
        public const string RebuildMarker = "-- sqlite-rebuild";

        public override IEnumerable<MigrationStatement> Generate(IEnumerable<MigrationOperation> migrationOperations, string providerManifestToken)
        {
            ProviderManifest = SqliteDbConfiguration.ProviderServices.GetProviderManifest(providerManifestToken);
            var ops = migrationOperations.ToList();
            var created = ops.OfType<CreateTableOperation>().Select(o => Name(o.Name)).ToList();
            var dropped = ops.OfType<DropTableOperation>().Select(o => Name(o.Name)).ToList();
            var result = new List<MigrationStatement>();
            foreach (var op in ops)
            {
                switch (op)
                {
                    case CreateTableOperation o:
                        // SQLite declares foreign keys only in CREATE TABLE: take those of this migration along.
                        result.Add(Stmt(CreateTable(o, ops.OfType<AddForeignKeyOperation>().Where(f => Name(f.DependentTable) == Name(o.Name)))));
                        break;
                    case AddForeignKeyOperation o when created.Contains(Name(o.DependentTable)):
                        break;
                    case AddForeignKeyOperation o:
                        result.Add(Rebuild(o.DependentTable, "ADDFK " + string.Join(",", o.DependentColumns) + "|" + Name(o.PrincipalTable) + "|" + string.Join(",", o.PrincipalColumns) + "|" + (o.CascadeDelete ? "CASCADE" : "")));
                        break;
                    case DropForeignKeyOperation o when dropped.Contains(Name(o.DependentTable)):
                        break;
                    case DropForeignKeyOperation o:
                        result.Add(Rebuild(o.DependentTable, "DROPFK " + string.Join(",", o.DependentColumns) + "|" + Name(o.PrincipalTable)));
                        break;
                    case AlterColumnOperation o:
                        result.Add(Rebuild(o.Table, "ALTER " + o.Column.Name + "|" + ColumnDefinition(o.Column, false)));
                        break;
                    case AddColumnOperation o:
                        result.Add(Stmt("ALTER TABLE " + Table(o.Table) + " ADD COLUMN " + ColumnDefinition(o.Column, true)));
                        break;
                    case DropColumnOperation o:
                        result.Add(Stmt("ALTER TABLE " + Table(o.Table) + " DROP COLUMN " + Quote(o.Name)));
                        break;
                    case RenameColumnOperation o:
                        result.Add(Stmt("ALTER TABLE " + Table(o.Table) + " RENAME COLUMN " + Quote(o.Name) + " TO " + Quote(o.NewName)));
                        break;
                    case DropTableOperation o:
                        result.Add(Stmt("DROP TABLE " + Table(o.Name)));
                        break;
                    case CreateIndexOperation o:
                        // IsClustered is ignored because SQLite has no clustered indexes. EF's SQL
                        // Server generator writes CLUSTERED for it.
                        result.Add(Stmt("CREATE " + (o.IsUnique ? "UNIQUE " : "") + "INDEX " + IndexName(o.Table, o.Name) + " ON " + Table(o.Table) + " (" + string.Join(", ", o.Columns.Select(Quote)) + ")"));
                        break;
                    case DropIndexOperation o:
                        result.Add(Stmt("DROP INDEX " + IndexName(o.Table, o.Name)));
                        break;
                    case SqlOperation o:
                        result.Add(new MigrationStatement { Sql = RewriteTSql(o.Sql), SuppressTransaction = o.SuppressTransaction });
                        break;
                    case HistoryOperation o:
                        result.AddRange(o.CommandTrees.Select(t => Stmt(HistoryCommand(t))));
                        break;
                    default:
                        // Operations not handled above, such as RenameTable, MoveTable,
                        // AddPrimaryKey, DropPrimaryKey or RenameIndex, stop the migration here.
                        // EF's SQL Server generator emits SQL for them.
                        throw new NotSupportedException("SQLite migration: operation " + op.GetType().Name + " is not supported.");
                }
            }
            return result;
        }

        private static MigrationStatement Stmt(string sql) => new MigrationStatement { Sql = sql };

        /// <summary>
        /// A table rebuild must run outside EF's transaction (PRAGMA foreign_keys is a no-op inside one).
        /// </summary>
        private static MigrationStatement Rebuild(string table, string change) =>
            new MigrationStatement { Sql = RebuildMarker + "\n" + Name(table) + "\n" + change, SuppressTransaction = true };

        private string CreateTable(CreateTableOperation o, IEnumerable<AddForeignKeyOperation> foreignKeys)
        {
            var pk = o.PrimaryKey?.Columns ?? new List<string>();
            var parts = new List<string>();
            foreach (var c in o.Columns)
            {
                if (pk.Count == 1 && pk[0] == c.Name && c.IsIdentity)
                    parts.Add(Quote(c.Name) + " INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL");
                else
                    parts.Add(ColumnDefinition(c, false));
            }
            if (pk.Count > 0 && !(pk.Count == 1 && o.Columns.Any(c => c.Name == pk[0] && c.IsIdentity)))
                parts.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(Quote)) + ")");
            foreach (var f in foreignKeys)
                parts.Add(ForeignKey(f.DependentColumns, Name(f.PrincipalTable), f.PrincipalColumns, f.CascadeDelete));
            return "CREATE TABLE " + Table(o.Name) + " (\n  " + string.Join(",\n  ", parts) + "\n)";
        }

        public static string ForeignKey(IEnumerable<string> columns, string principal, IEnumerable<string> principalColumns, bool cascade) =>
            "FOREIGN KEY (" + string.Join(", ", columns.Select(Quote)) + ") REFERENCES " + Quote(principal) +
            " (" + string.Join(", ", principalColumns.Select(Quote)) + ")" + (cascade ? " ON DELETE CASCADE" : "");

        /// <summary>
        /// "Name" type [COLLATE NOCASE] [NOT NULL] [DEFAULT …]. Text compares without case, as SQL Server's
        /// default collation does. A NOT NULL column added to a filled table needs a default (EF's SQL Server
        /// generator gives the CLR default too).
        /// </summary>
        private string ColumnDefinition(ColumnModel c, bool adding)
        {
            var storeType = c.StoreType ?? ProviderManifest.GetStoreType(c.TypeUsage).EdmType.Name;
            var sb = new StringBuilder(Quote(c.Name) + " " + storeType);
            if (c.Type == PrimitiveTypeKind.Decimal)
                sb.Append("(" + (c.Precision ?? 18) + ", " + (c.Scale ?? 2) + ")");
            if (c.Type == PrimitiveTypeKind.String)
                sb.Append(" COLLATE NOCASE");
            if (c.IsNullable == false)
                sb.Append(" NOT NULL");
            if (c.DefaultValue != null)
                sb.Append(" DEFAULT " + Literal(c.DefaultValue));
            else if (!string.IsNullOrWhiteSpace(c.DefaultValueSql))
                sb.Append(" DEFAULT (" + RewriteTSql(c.DefaultValueSql) + ")");
            else if (adding && c.IsNullable == false)
                sb.Append(" DEFAULT " + Literal(c.ClrDefaultValue));
            return sb.ToString();
        }

        /// <summary>
        /// Index names are database-wide in SQLite, EF's are per table (IX_JobID): prefix the table.
        /// </summary>
        private static string IndexName(string table, string name) => Quote(Name(table) + "_" + name);

        /// <summary>
        /// The __MigrationHistory insert/delete, rendered by the provider and with its parameters written in.
        /// </summary>
        private static string HistoryCommand(System.Data.Entity.Core.Common.CommandTrees.DbModificationCommandTree tree)
        {
            using (DbCommand cmd = SqliteDbConfiguration.ProviderServices.CreateCommandDefinition(tree).CreateCommand())
            {
                var sql = cmd.CommandText;
                foreach (DbParameter p in cmd.Parameters.Cast<DbParameter>().OrderByDescending(p => p.ParameterName.Length))
                    sql = sql.Replace((p.ParameterName.StartsWith("@") ? "" : "@") + p.ParameterName, Literal(p.Value));
                return sql;
            }
        }

        public static string Literal(object v)
        {
            switch (v)
            {
                case null: return "NULL";
                case DBNull _: return "NULL";
                case bool b: return b ? "1" : "0";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case byte[] bytes: return "X'" + BitConverter.ToString(bytes).Replace("-", "") + "'";
                case DateTime d: return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture) + "'";
                case Guid g: return "'" + g + "'";
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return "'" + v.ToString().Replace("'", "''") + "'";
            }
        }

        /// <summary>
        /// The T-SQL the migrations give: "update T set … from T [where …]", getdate(), German date literals.
        /// </summary>
        public static string RewriteTSql(string sql)
        {
            sql = Regex.Replace(sql, @"\[?dbo\]?\.", "", RegexOptions.IgnoreCase);
            // The from clause is removed only when it names the updated table itself. For example,
            // "update Job set X = 1 from Job where Y = 2" becomes "update Job set X = 1 where Y =
            // 2". A from clause naming another table passes through unchanged.
            sql = Regex.Replace(sql, @"^(\s*update\s+(\[?\w+\]?)\s+set\s+.*?)\s+from\s+\2(?=\s|$)", "$1", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            sql = Regex.Replace(sql, @"getdate\(\)", "datetime('now','localtime')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"getutcdate\(\)", "datetime('now')", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bisnull\(", "ifnull(", RegexOptions.IgnoreCase);
            // Only quoted literals of exactly two-digit day, two-digit month, four-digit year and
            // hour:minute, separated by dots and a blank, are turned into year-month-day
            // hour:minute:00. Any other T-SQL that is not rewritten above reaches SQLite as
            // written.
            return Regex.Replace(sql, @"'(\d{2})\.(\d{2})\.(\d{4}) (\d{2}):(\d{2})'", "'$3-$2-$1 $4:$5:00'");
        }

        /// <summary>
        /// "dbo.Job" → "Job": SQLite would read the schema as an attached database.
        /// </summary>
        public static string Name(string name) => name.Contains('.') ? name.Substring(name.IndexOf('.') + 1) : name;

        public static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

        public static string Table(string name) => Quote(Name(name));
    }
}
