// Test helper: a fresh SQLite database file in a temp folder, migrated to the latest migration
// through the project's own migrations Configuration; [DbFact] skips database tests where no SQLite native exists.
using System;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

namespace ReportOrganizer.Tests
{
    public static class TestDatabase
    {
        /// <summary>
        /// Returns the connection string of a new, migrated database: a copy of one database that the
        /// migrations built once per test run.
        /// </summary>
        public static string Create()
        {
            string file = NewFile();
            File.Copy(s_Migriert.Value, file);
            return ConnectionString(file);
        }

        /// <summary>
        /// A path for a database file in a new temp folder (the file does not exist yet).
        /// </summary>
        public static string NewFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ReportOrganizer.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, "ReportOrganizer.db");
        }

        public static string ConnectionString(string file) => "Data Source=" + file + ";Foreign Keys=True";

        private static readonly Lazy<string> s_Migriert = new Lazy<string>(() =>
        {
            string file = NewFile();
            new DbMigrator(Configuration(ConnectionString(file))).Update();
            return file;
        });

        /// <summary>
        /// The migrations Configuration aimed at cs, as ReportOrganizerManager.f01MigrateDatabaseToLatestVersion does.
        /// </summary>
        public static Mig.Migrations.Configuration Configuration(string cs) =>
            new Mig.Migrations.Configuration { TargetDatabase = new DbConnectionInfo(cs, "System.Data.SqlClient") };
    }

    public sealed class DbFactAttribute : FactAttribute
    {
        public DbFactAttribute()
        {
            if (RuntimeInformation.ProcessArchitecture == Architecture.Arm64)
                Skip = "No served System.Data.SQLite package has an arm64 Linux native library (SQLite.Interop.dll).";
        }
    }
}
