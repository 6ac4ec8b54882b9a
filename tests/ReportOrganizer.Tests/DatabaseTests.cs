/*
 * Integration tests that run EF migrations, the Bll data layer and the context against database
 * files. Each test gets its own database from TestDatabase, either already migrated through Create
 * or as a new file reached only by a connection string. Each step opens a new Bll or context, so
 * later reads go to the file rather than to objects tracked earlier. The upgrade test migrates in
 * stages and inserts rows at old schema versions, to check that later migrations keep them.
 */
using System;
using System.Data.Entity.Migrations;
using System.Linq;
using ReportOrganizer.Model.Models;
using Xunit;

namespace ReportOrganizer.Tests
{
    public class DatabaseTests
    {
        [DbFact]
        public void NeueDatenbankWirdMigriertUndZweiterStartFindetNichtsOffen()
        {
            string cs = TestDatabase.Create();

            var migrator = new DbMigrator(TestDatabase.Configuration(cs));
            Assert.Empty(migrator.GetPendingMigrations());
            Assert.Equal("202308030000000_Start59", migrator.GetDatabaseMigrations().First());
            // The model of the code matches the last migration's Target: no AutomaticMigrationsDisabledException.
            migrator.Update();
        }

        [DbFact]
        public void BestehendeDatenbankBehaeltIhreJobsBeimUpdate()
        {
            // There is no Create here, so the database starts without a schema and the local Sql
            // function can walk it up one migration at a time.
            string cs = TestDatabase.ConnectionString(TestDatabase.NewFile());
            // Migrates to the named migration, then runs raw SQL on its own SQLite connection, so
            // the rows are written in that migration's schema. Several statements in one string
            // run in one ExecuteNonQuery.
            void Sql(string szMigration, string szSql)
            {
                new DbMigrator(TestDatabase.Configuration(cs)).Update(szMigration);
                using (var connection = new System.Data.SQLite.SQLiteConnection(cs))
                {
                    connection.Open();
                    var cmd = connection.CreateCommand();
                    cmd.CommandText = szSql;
                    cmd.ExecuteNonQuery();
                }
            }
            // A job from before Start37, which adds Sec_EXDOM and sets it to null on every job.
            Sql("Start36", "insert into Job (Name, Active, EmptyReportHandlingOption) values ('Alt', 1, 0)");
            // A list member from before Start58, which moves the link from the contact to the list's detail row.
            Sql("Start57", "insert into JobDestination (JobID, szFileName, EfoExcelAreaGroupNumber, EfoExcelConstantColumnWidth, EfoFirstPageNumber, EfoLastPageNumber) values (1, 'alt.pdf', 1, 36, 1, 1);" +
                           "insert into DistributionList (Name) values ('Verteiler'); insert into DistributionListDetail (DistributionListID) values (1);" +
                           "insert into Contact (Email, DistributionListDetail_ID) values ('alt@example.org', 1)");

            // With no target, this applies every migration after Start57, including Start58 and
            // Start59, over the old rows.
            new DbMigrator(TestDatabase.Configuration(cs)).Update();

            using (var bll = new Bll(cs))
            {
                var job = bll.GetAllJob().Single();
                Assert.Equal("Alt", job.Name);
                Assert.Equal("alt.pdf", job.JobDestination.Single().szFileName);
                // The contact is reached from the list's detail row, so the link that Start58
                // moved survived together with its data.
                Assert.Equal("alt@example.org", bll.db.DistributionListDetail.Single().Contact.Email);
                // Start59 made Sec_EXDOM nullable, as Bll.NewDefaultJob needs.
                job.Sec_EXDOM = null;
                // Saving a null here would fail if the column were still NOT NULL.
                bll._SaveChanges();
            }
        }

        [DbFact]
        public void BllSpeichertJobMitParameternVerbindungUndZielLiestIhnUndLoeschtIhn()
        {
            string cs = TestDatabase.Create();
            int id;
            using (var bll = new Bll(cs))
            {
                Job job = bll.NewDefaultJob();
                job.Name = "Umsatz";
                job.SourceFile = "/reports/umsatz.rpt";
                var von = new JobParameter { Name = "Von", Type = "DateParameter", Date = new DateTime(2024, 1, 1) };
                var filialen = new JobParameter { Name = "Filialen", Type = "StringParameter", EnableAllowMultipleValue = true };
                filialen.JobParameterMultipleValue.Add(new JobParameterMultipleValue { Type = "String", Value = "Nord" });
                filialen.JobParameterMultipleValue.Add(new JobParameterMultipleValue { Type = "String", Value = "Süd" });
                job.JobParameter.Add(von);
                job.JobParameter.Add(filialen);
                job.JobConnection.Add(new JobConnection { ServerName = "db01", DatabaseName = "Verkauf", UserID = "report", IntegratedSecurity = false });
                // The job's name is set before the destination is made, and the destination's file
                // name is later read back as Umsatz, the job's name.
                job.JobDestination.Add(bll.NewDefaultJobDestination(job));
                bll.AddJob(job);
                // 7 rows: the job, two parameters, two multiple values, one connection and one
                // destination.
                Assert.Equal(7, bll._SaveChanges());
                id = job.ID;
            }

            // A new Bll, so everything below is read back from the file and not from the first
            // context's objects.
            using (var bll = new Bll(cs))
            {
                Job job = bll.GetJobByID(id);
                Assert.Equal("Umsatz", job.Name);
                Assert.Null(job.Sec_EXDOM);
                // Sorted by name, so the check doesn't depend on insertion order.
                Assert.Equal(new[] { "Filialen", "Von" }, bll.GetAllJobParameterQueryable(p => p.JobID == id).OrderBy(p => p.Name).Select(p => p.Name).ToArray());
                Assert.Equal(new[] { "Nord", "Süd" }, job.JobParameter.Single(p => p.Name == "Filialen").JobParameterMultipleValue.Select(v => v.Value).OrderBy(v => v).ToArray());
                var connection = bll.GetAllJobConnectionViewModel(c => c.JobID == id).Single();
                Assert.Equal("db01", connection.ServerName);
                // JobName comes from the job the connection belongs to, not from the connection
                // row.
                Assert.Equal("Umsatz", connection.JobName);
                JobDestination destination = bll.GetAllJobDestinationQueryable(d => d.JobID == id).Single();
                Assert.Equal("Umsatz", destination.szFileName);
                // The default destination carries a 16-character ZipPw.
                Assert.Equal(16, destination.ZipPw.Length);

                // Children first, as frmJob's delete button does: no relationship deletes in cascade.
                foreach (var parameter in job.JobParameter.ToList())
                {
                    // Values go before their parameter, and every child goes before the job, all
                    // in one save.
                    foreach (var value in parameter.JobParameterMultipleValue.ToList())
                        bll.DeleteJobParameterMultipleValue(value);
                    bll.DeleteJobParameter(parameter);
                }
                bll.DeleteJobDestination(destination);
                bll.DeleteJobConnection(job.JobConnection.Single());
                bll.DeleteJob(job);
                bll._SaveChanges();
            }

            using (var bll = new Bll(cs))
            {
                // GetJobByID is expected to give null for an id that no longer exists.
                Assert.Null(bll.GetJobByID(id));
                Assert.Empty(bll.GetAllJobParameterMultipleValue());
                Assert.Empty(bll.GetAllJobDestination());
            }
        }

        [DbFact]
        public void NeueDatenbankdateiWirdBeimErstenZugriffUeberDieMigrationenAngelegt()
        {
            // The service reads the Setting row before it migrates (PelbeBexApplication.OnStart): a
            // database that does not exist yet is built by EF's default initializer from the migrations.
            string cs = TestDatabase.ConnectionString(TestDatabase.NewFile());
            // This first access builds the file, and the default setting comes back with EmailTyp
            // SMTP.
            using (var bll = new Bll(cs))
                Assert.Equal("SMTP", bll.GetSetting().EmailTyp);
            // The initializer ran every migration, so none is left pending.
            Assert.False(new DbMigrator(TestDatabase.Configuration(cs)).GetPendingMigrations().Any());
        }

        [DbFact]
        public void GetSettingLegtAufLeererDatenbankDieStandardEinstellungAn()
        {
            string cs = TestDatabase.Create();
            int id;
            using (var bll = new Bll(cs))
            {
                // A freshly migrated database starts with no Setting row; GetSetting then adds
                // one.
                Assert.Empty(bll.GetAllSettingQueryable());
                id = bll.GetSetting().ID;
            }
            using (var bll = new Bll(cs))
            {
                // Single passes only if the first GetSetting saved exactly one row, which a new
                // context reads back with the default values.
                Setting setting = bll.GetAllSettingQueryable().Single();
                Assert.Equal(id, setting.ID);
                Assert.Equal(1, setting.DeliveryTasks);
                Assert.Equal("SingleLogPerDay", setting.LoggingMode);
                Assert.Equal("TLS1.2", setting.SmtpTLS);
                Assert.Equal("SMTP", setting.EmailTyp);
                // A second call returns the same row rather than adding another.
                Assert.Equal(id, bll.GetSetting().ID);
            }
        }

        [DbFact]
        public void DeleteAllStatsLeertDieStatistik()
        {
            string cs = TestDatabase.Create();
            using (var context = new ReportOrganizerContext(cs))
            {
                // The detail is added through the statistics' collection, so one SaveChanges
                // writes both rows.
                context.JobStatistics.Add(new JobStatistics { JobID = 1, JobStatisticsDetail = new System.Collections.Generic.List<JobStatisticsDetail> { new JobStatisticsDetail { DateStart = DateTime.Now } } });
                context.SaveChanges();
            }
            using (var bll = new Bll(cs))
                bll.DeleteAllStats();
            using (var context = new ReportOrganizerContext(cs))
            {
                // Both tables end up empty, so DeleteAllStats removes the details as well as the
                // statistics.
                Assert.Empty(context.JobStatistics);
                Assert.Empty(context.JobStatisticsDetail);
            }
        }

        [DbFact]
        public void DeleteAllLogLeertDasProtokoll()
        {
            string cs = TestDatabase.Create();
            using (var bll = new Bll(cs))
            {
                bll.AddLog(new Log { Date = DateTime.Now, AssemblyCreationTime = DateTime.Now, Name = "Start", Level = 1 });
                bll.AddLog(new Log { Date = DateTime.Now, AssemblyCreationTime = DateTime.Now, Name = "Ende", Level = 1 });
                bll._SaveChanges();
                Assert.Equal(2, bll.GetAllLogQueryable().Count());

                // No _SaveChanges comes before the count below, so the test expects DeleteAllLog
                // to take effect at once.
                bll.DeleteAllLog();

                Assert.Equal(0, bll.GetAllLogQueryable().Count());
            }
        }
    }
}
