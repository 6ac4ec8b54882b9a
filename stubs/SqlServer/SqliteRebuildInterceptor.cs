// Stand-in for SQL Server: carries out the table rebuilds that SqliteMigrationSqlGenerator asks for
// (SQLite's documented 12-step procedure: new table, copy rows, drop, rename, indexes back, foreign key check).
// The generator sees no schema; this interceptor reads it from the open migration connection.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Linq;

namespace SqlServer
{
    /// <summary>
    /// SQL Server changes a foreign key or a column in place with ALTER TABLE. This stub instead
    /// catches the marker command and rebuilds the whole table by copying its rows into a new one.
    /// It sets the command's result to 0, so the marker text itself is never run. Column types are
    /// read back from the file, and every char or text column gets COLLATE NOCASE on the way.
    /// </summary>
    public class SqliteRebuildInterceptor : IDbCommandInterceptor
    {
        public void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
        {
            if (!command.CommandText.StartsWith(SqliteMigrationSqlGenerator.RebuildMarker))
                return;
            var lines = command.CommandText.Split('\n');
            Rebuild(command.Connection, lines[1], lines[2]);
            interceptionContext.Result = 0;
        }

        private class Column { public string Name, Definition; public bool Pk; }
        private class ForeignKey { public List<string> From = new List<string>(), To = new List<string>(); public string Table; public bool Cascade; }

        /// <summary>
        /// change: "ADDFK cols|principal|principalCols|CASCADE", "DROPFK cols|principal" or "ALTER name|definition".
        /// </summary>
        private static void Rebuild(DbConnection connection, string table, string change)
        {
            string verb = change.Substring(0, change.IndexOf(' '));
            string[] arg = change.Substring(verb.Length + 1).Split('|');
            string q = SqliteMigrationSqlGenerator.Quote(table);
            string createSql = (string)Scalar(connection, "SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @p", table);
            if (createSql == null)
                throw new InvalidOperationException("SQLite rebuild: table " + table + " does not exist.");
            bool autoIncrement = createSql.IndexOf("AUTOINCREMENT", StringComparison.OrdinalIgnoreCase) >= 0;

            var columns = new List<Column>();
            foreach (var r in Rows(connection, "PRAGMA table_info(" + q + ")"))
            {
                string type = Convert.ToString(r["type"]);
                string def = SqliteMigrationSqlGenerator.Quote((string)r["name"]) + " " + type;
                if (type.IndexOf("char", StringComparison.OrdinalIgnoreCase) >= 0 || type.IndexOf("text", StringComparison.OrdinalIgnoreCase) >= 0)
                    def += " COLLATE NOCASE";
                if (Convert.ToInt64(r["notnull"]) == 1) def += " NOT NULL";
                if (!(r["dflt_value"] is DBNull)) def += " DEFAULT " + r["dflt_value"];
                columns.Add(new Column { Name = (string)r["name"], Definition = def, Pk = Convert.ToInt64(r["pk"]) > 0 });
            }
            var keys = new List<ForeignKey>();
            foreach (var g in Rows(connection, "PRAGMA foreign_key_list(" + q + ")").GroupBy(r => Convert.ToInt64(r["id"])))
            {
                var fk = new ForeignKey { Table = (string)g.First()["table"], Cascade = (string)g.First()["on_delete"] == "CASCADE" };
                foreach (var r in g.OrderBy(r => Convert.ToInt64(r["seq"]))) { fk.From.Add((string)r["from"]); fk.To.Add(Convert.ToString(r["to"])); }
                keys.Add(fk);
            }
            var indexes = Rows(connection, "SELECT sql FROM sqlite_master WHERE type = 'index' AND tbl_name = @p AND sql IS NOT NULL", table)
                .Select(r => (string)r["sql"]).ToList();

            switch (verb)
            {
                case "ADDFK":
                    keys.Add(new ForeignKey { From = arg[0].Split(',').ToList(), Table = arg[1], To = arg[2].Split(',').ToList(), Cascade = arg[3] == "CASCADE" });
                    break;
                case "DROPFK":
                    // SQL Server drops a foreign key by its constraint name. Here a key is found
                    // by its referenced table and its column list, and every key that matches is
                    // removed.
                    keys.RemoveAll(k => k.Table.Equals(arg[1], StringComparison.OrdinalIgnoreCase) && k.From.SequenceEqual(arg[0].Split(',')));
                    break;
                case "ALTER":
                    columns.Single(c => c.Name.Equals(arg[0], StringComparison.OrdinalIgnoreCase)).Definition = arg[1];
                    break;
                default:
                    throw new NotSupportedException("SQLite rebuild: " + verb);
            }

            var pk = columns.Where(c => c.Pk).ToList();
            var parts = columns.Select(c => pk.Count == 1 && c.Pk && autoIncrement
                ? SqliteMigrationSqlGenerator.Quote(c.Name) + " INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL" : c.Definition).ToList();
            if (pk.Count > 1 || (pk.Count == 1 && !autoIncrement))
                parts.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(c => SqliteMigrationSqlGenerator.Quote(c.Name))) + ")");
            parts.AddRange(keys.Select(k => SqliteMigrationSqlGenerator.ForeignKey(k.From, k.Table, k.To, k.Cascade)));

            string temp = SqliteMigrationSqlGenerator.Quote(table + "_rebuild");
            string columnList = string.Join(", ", columns.Select(c => SqliteMigrationSqlGenerator.Quote(c.Name)));
            bool foreignKeys = Convert.ToInt64(Scalar(connection, "PRAGMA foreign_keys")) == 1;
            Execute(connection, null, "PRAGMA foreign_keys = OFF");
            try
            {
                using (var tx = connection.BeginTransaction())
                {
                    Execute(connection, tx, "CREATE TABLE " + temp + " (\n  " + string.Join(",\n  ", parts) + "\n)");
                    Execute(connection, tx, "INSERT INTO " + temp + " (" + columnList + ") SELECT " + columnList + " FROM " + q);
                    Execute(connection, tx, "DROP TABLE " + q);
                    Execute(connection, tx, "ALTER TABLE " + temp + " RENAME TO " + q);
                    foreach (var index in indexes)
                        Execute(connection, tx, index);
                    // SQL Server checks existing rows only when a foreign key is added with its
                    // default WITH CHECK. Here the check runs after every rebuild, whatever the
                    // change was.
                    if (Rows(connection, "PRAGMA foreign_key_check(" + q + ")", null, tx).Any())
                        throw new InvalidOperationException("SQLite rebuild of " + table + ": rows break a foreign key.");
                    tx.Commit();
                }
            }
            finally
            {
                if (foreignKeys)
                    Execute(connection, null, "PRAGMA foreign_keys = ON");
            }
        }

        private static DbCommand Command(DbConnection connection, DbTransaction tx, string sql, string p)
        {
            var cmd = connection.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = tx;
            if (p != null)
            {
                var parameter = cmd.CreateParameter();
                parameter.ParameterName = "@p";
                parameter.Value = p;
                cmd.Parameters.Add(parameter);
            }
            return cmd;
        }

        private static void Execute(DbConnection connection, DbTransaction tx, string sql)
        {
            using (var cmd = Command(connection, tx, sql, null))
                cmd.ExecuteNonQuery();
        }

        private static object Scalar(DbConnection connection, string sql, string p = null)
        {
            using (var cmd = Command(connection, null, sql, p))
                return cmd.ExecuteScalar();
        }

        private static List<Dictionary<string, object>> Rows(DbConnection connection, string sql, string p = null, DbTransaction tx = null)
        {
            var rows = new List<Dictionary<string, object>>();
            using (var cmd = Command(connection, tx, sql, p))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    var values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    rows.Add(Enumerable.Range(0, reader.FieldCount).ToDictionary(reader.GetName, i => values[i]));
                }
            }
            return rows;
        }

        public void NonQueryExecuted(DbCommand command, DbCommandInterceptionContext<int> interceptionContext) { }
        public void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext) { }
        public void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext) { }
        public void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) { }
        public void ScalarExecuted(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) { }
    }
}
