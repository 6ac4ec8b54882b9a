/*
 * Runs report jobs through ReportOrganizerManager on a fresh test database. Each test writes a job
 * with one Bll, runs or refreshes it with a separate manager, and reads it back with a new Bll, so
 * the checks see what was stored. The report files are JSON descriptions written by WriteReport or
 * inline, which ReportDocument loads. Apart from a full export into a folder, the tests cover
 * Excel area kinds through the private ExportXls, next-delivery dates, refreshing parameters and
 * connections, the licence's job limit, and the queue of pending jobs.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using milelix.EncryptDecryptService;
using ReportOrganizer.Model.Models;
using Xunit;

namespace ReportOrganizer.Tests
{
    /// <summary>A job run through ReportOrganizerManager on the Crystal Reports stand-in.</summary>
    public class JobEngineTests
    {
        /// <summary>
        /// Each call makes a new folder under the temp path, named by a GUID.
        /// </summary>
        private static string NewFolder() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ReportOrganizer.Tests", Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>A report description: one connection that needs the logon report/geheim, two parameters, two rows.</summary>
        private static string WriteReport(string dir)
        {
            // The file is always named Umsatz.rpt, so a second call in the same folder overwrites
            // it.
            string file = Path.Combine(dir, "Umsatz.rpt");
            File.WriteAllText(file, @"{ ""title"": ""Umsatz je Kunde"",
  ""connections"": [ { ""server"": ""db1"", ""database"": ""Sales"", ""user"": ""sa"", ""password"": """" } ],
  ""logon"": { ""user"": ""report"", ""password"": ""geheim"" },
  ""parameters"": [ { ""name"": ""Kunde"", ""type"": ""String"" }, { ""name"": ""Zeitraum"", ""type"": ""Date"", ""kind"": ""Range"" } ],
  ""columns"": [ ""Kunde"", ""Betrag"" ],
  ""rows"": [ [ ""Müller"", 10.5 ], [ ""Meier"", 7 ] ] }");
            return file;
        }

        [DbFact]
        public void OrdnerZiel_JobLaeuftUndSchreibtDenExport()
        {
            string cs = TestDatabase.Create();
            string dir = NewFolder();
            string outDir = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;
            int id;
            using (var bll = new Bll(cs))
            {
                // Statistics are switched on in the setting row so that the run writes the
                // JobStatistics entry checked below.
                bll.GetSetting().IsJobStats = true;
                Job job = bll.NewDefaultJob();
                job.Name = "Umsatz";
                job.SourceFile = WriteReport(dir);
                job.Active = true;
                job.Daily_IsDaily = true;
                // The password is encrypted with "Lizenz", the same key given to the manager
                // below. The connection's user "report" matches the report's logon, not its stored
                // user "sa".
                job.JobConnection.Add(new JobConnection { ServerName = "db1", DatabaseName = "Sales", UserID = "report", Password = EncryptDecryptTextService.EncryptText("geheim", "Lizenz"), IntegratedSecurity = false });
                job.JobParameter.Add(new JobParameter { Name = "Kunde", Type = "String", String = "Müller" });
                // A range parameter: both ends are set, and the export prints them joined by "..".
                job.JobParameter.Add(new JobParameter { Name = "Zeitraum", Type = "Date", DiscreteOrRangeKind = "Range", DateRangeStart = new DateTime(2026, 1, 1), DateRangeEnd = new DateTime(2026, 1, 31) });
                JobDestination jd = bll.NewDefaultJobDestination(job);
                jd.szPath = outDir;
                // The placeholder becomes a count of seconds. Today that count has ten digits,
                // which is what the file-name pattern below expects.
                jd.szFileName = "Umsatz_[Unix Time Stamp]";
                jd.FormatExcel = false;
                jd.SendMail = false;
                // The date, parameter and job ID additions are switched off so that the file name
                // is only the resolved pattern plus ".pdf".
                jd.AddCurrentDateAfterFileName = false;
                jd.AddParameterAfterFilename = false;
                jd.AddJobIdAfterFilename = false;
                job.JobDestination.Add(jd);
                bll.AddJob(job);
                bll._SaveChanges();
                id = job.ID;
            }

            using (var rom = new ReportOrganizerManager(cs, "Lizenz"))
                rom.Delivery123_ExportJob_SetJobDelivered_SetJobNext(id).Wait();

            // The destination folder is joined with "\": a file in it (MONO_IOMAP=all) or beside it.
            string export = Directory.GetFiles(dir, "*.pdf", SearchOption.AllDirectories).Single();
            Assert.Matches(@"Umsatz_\d{10}\.pdf$", export);
            string text = File.ReadAllText(export);
            Assert.Contains("Kunde = Müller", text);
            Assert.Contains("Zeitraum = 2026-01-01..2026-01-31", text);
            Assert.Contains("Müller | 10.5", text);
            Assert.Contains("Meier | 7", text);

            using (var bll = new Bll(cs))
            {
                Job job = bll.GetJobByID(id);
                // An empty Status after the run means the job is no longer marked as running.
                Assert.Equal("", job.Status);
                Assert.NotNull(job.DatumLastExport);
                // The test sets no time of day; the 08:00 checked next is what the job from
                // NewDefaultJob gets when the next run is computed.
                Assert.True(job.DatumNextExportAfter > DateTime.Now && job.DatumNextExportAfter <= DateTime.Now.AddDays(1));
                Assert.Equal(new TimeSpan(8, 0, 0), job.DatumNextExportAfter.Value.TimeOfDay);
                Assert.Contains(bll.GetAllLog(), l => l.Name == "Tabellenexport" && l.JobID == id && l.LoggerMode == "Success");
                Assert.NotNull(bll.db.JobStatistics.Single(s => s.JobID == id).JobStatisticsDetail.Single().Duration);

                // Without its Kunde value the export throws: the job does not stay marked as running,
                // and the run's statistics entry still gets its end.
                bll.db.JobParameter.Remove(job.JobParameter.Single(p => p.Name == "Kunde"));
                bll._SaveChanges();
            }
            using (var rom = new ReportOrganizerManager(cs, "Lizenz"))
                Assert.ThrowsAny<Exception>(() => rom.Delivery123_ExportJob_SetJobDelivered_SetJobNext(id).Wait());
            using (var bll = new Bll(cs))
            {
                Assert.Equal("", bll.GetJobByID(id).Status);
                // Every statistics detail, including the failed run's, must have a DateEnd.
                Assert.All(bll.db.JobStatistics.Single(s => s.JobID == id).JobStatisticsDetail, d => Assert.NotNull(d.DateEnd));
            }
        }

        [DbFact]
        public void ExportXls_BereichsartNachIhremNamen()
        {
            string cs = TestDatabase.Create();
            string dir = NewFolder();
            string report = Path.Combine(dir, "Liste.rpt");
            File.WriteAllText(report, "{ \"title\": \"Liste\" }");
            // ExportXls is private, so it is reached through reflection.
            MethodInfo exportXls = typeof(ReportOrganizerManager).GetMethod("ExportXls", BindingFlags.Instance | BindingFlags.NonPublic);
            using (var rom = new ReportOrganizerManager(cs))
                foreach (var (name, kind) in new[] { ("AreaDetail", AreaSectionKind.Detail), ("AreaReportHeaderSection", AreaSectionKind.ReportHeader), ("AreaReportFooterSection", AreaSectionKind.ReportFooter) })
                {
                    var document = new ReportDocument();
                    document.Load(report);
                    var jd = new JobDestination { Job = new Job { Name = "Umsatz" }, EfoExcelAreaType = name };
                    // The folder passed ends with a separator; the remaining string arguments stay
                    // empty.
                    exportXls.Invoke(rom, new object[] { document, jd, dir + Path.DirectorySeparatorChar, name, "", "", "", "", "" });
                    // For each area name the format options end up as ExcelFormatOptions with the
                    // matching AreaSectionKind, for example "AreaDetail" gives Detail.
                    Assert.Equal(kind, ((ExcelFormatOptions)document.ExportOptions.FormatOptions).ExcelAreaType);
                }
        }

        [Fact]
        public void CalculateNextDelivery_WoechentlichUndMonatlich()
        {
            // No database is opened; the connection string only satisfies the constructor.
            using (var rom = new ReportOrganizerManager("Data Source=unbenutzt.db"))
            {
                // Only the time of day, 07:00, matters here; the date part is unused.
                var sieben = new DateTime(2016, 1, 1, 7, 0, 0);
                // Mondays at 07:00, from Wednesday 5 March 2025 (past): the next Monday.
                var woechentlich = new Job { Daily_IsDaily = true, Daily_Every_x_Day = 1, Daily_Weekday_Monday = true, Daily_Time = sieben, Monthly_Time = sieben };
                // The start given is a Wednesday at 09:00, which is in the past; the next Monday,
                // five days on, at 07:00 is expected.
                Assert.Equal(new DateTime(2025, 3, 10, 7, 0, 0), rom.CalculateNextDelivery(woechentlich, new DateTime(2025, 3, 5, 9, 0, 0)));

                // June and December on the 15th at 07:00: the monthly rule counts from now.
                var monatlich = new Job { Monthly_IsMonthly = true, Monthly_Month_Jun = true, Monthly_Month_Dec = true, Monthly_Every_x_DayOfMonth = 15, Daily_Time = sieben, Monthly_Time = sieben };
                DateTime? next = rom.CalculateNextDelivery(monatlich, new DateTime(2025, 3, 5));
                var now = DateTime.Now;
                // Candidates are the 15th of June and of December at 07:00, this year and next,
                // and the first one after now is expected. For example, in August this year's June
                // date has passed, so the December one is expected.
                var expected = new[] { 0, 1 }.SelectMany(y => new[] { 6, 12 }.Select(m => new DateTime(now.Year + y, m, 15, 7, 0, 0))).First(d => d > now);
                Assert.Equal(expected, next);
            }
        }

        [DbFact]
        public void JobAktualisieren_LiestVerbindungUndParameterUndBehaeltGespeicherteWerte()
        {
            string cs = TestDatabase.Create();
            int id;
            using (var bll = new Bll(cs))
            {
                Job job = bll.NewDefaultJob();
                job.Name = "Umsatz";
                job.SourceFile = WriteReport(NewFolder());
                // A stored value for a parameter that the report has, and a parameter "Alt" that
                // the report lacks.
                job.JobParameter.Add(new JobParameter { Name = "Kunde", Type = "String", String = "Müller", Value = "Müller" });
                job.JobParameter.Add(new JobParameter { Name = "Alt", Type = "String" });
                job.JobConnection.Add(new JobConnection { ServerName = "db1", DatabaseName = "Sales", UserID = "report", Password = "verschlüsselt" });
                bll.AddJob(job);
                bll._SaveChanges();
                id = job.ID;
            }

            using (var rom = new ReportOrganizerManager(cs))
                rom.JobAktualisieren(id);

            using (var bll = new Bll(cs))
            {
                Job job = bll.GetJobByID(id);
                var parameter = job.JobParameter.OrderBy(p => p.Name).ToList();
                // After the refresh the report's own parameters are left: "Alt" is gone and
                // "Zeitraum" has been added.
                Assert.Equal(new[] { "Kunde", "Zeitraum" }, parameter.Select(p => p.Name));
                // Kunde keeps its stored value, while Zeitraum takes Date and Range from the
                // report.
                Assert.Equal("Müller", parameter[0].String);
                Assert.Equal("Date", parameter[1].Type);
                Assert.Equal("Range", parameter[1].DiscreteOrRangeKind);
                var connection = job.JobConnection.Single();
                Assert.Equal("db1", connection.ServerName);
                // The stored user and password stay as they were; the report's user "sa" does not
                // replace them.
                Assert.Equal("report", connection.UserID);
                Assert.Equal("verschlüsselt", connection.Password);
            }
        }

        [DbFact]
        public void IsErlaubteJobsAnzahlLautLizenz_AnUndUeberDerGrenze()
        {
            string cs = TestDatabase.Create();
            using (var bll = new Bll(cs))
            {
                for (int i = 0; i < 3; i++)
                    bll.AddJob(bll.NewDefaultJob());
                bll._SaveChanges();
            }

            using (var rom = new ReportOrganizerManager(cs))
            {
                // With three jobs the count is at the licence limit (MaxErreicht) but still
                // allowed.
                var an = rom.IsErlaubteJobsAnzahlLautLizenz(true, false, false);
                Assert.True(an.IsErlaubt);
                Assert.True(an.MaxErreicht);
                Assert.Equal(3, an.AnzVerwendet);
            }

            using (var bll = new Bll(cs))
            {
                bll.AddJob(bll.NewDefaultJob());
                bll._SaveChanges();
            }

            using (var rom = new ReportOrganizerManager(cs))
            {
                // A fourth job makes the same call refuse. With true as the second argument the
                // call still allows it.
                Assert.False(rom.IsErlaubteJobsAnzahlLautLizenz(true, false, false).IsErlaubt);
                Assert.True(rom.IsErlaubteJobsAnzahlLautLizenz(true, true, false).IsErlaubt);
            }
        }

        [DbFact]
        public void GetPendingJobs_NurAktiveFaelligeJobs()
        {
            string cs = TestDatabase.Create();
            var t = new DateTime(2026, 5, 1, 12, 0, 0);
            using (var bll = new Bll(cs))
            {
                foreach (var (name, active, next) in new[] { ("A", true, t.AddHours(-1)), ("B", true, t), ("C", false, t.AddHours(-2)), ("D", true, t.AddHours(-3)), ("E", true, t.AddHours(1)) })
                {
                    Job job = bll.NewDefaultJob();
                    job.Name = name;
                    job.Active = active;
                    job.DatumNextExportAfter = next;
                    bll.AddJob(job);
                }
                bll._SaveChanges();
            }

            using (var rom = new ReportOrganizerManager(cs))
            {
                // Of the five jobs, A and D are returned: B is due exactly at t and is left out, C
                // is inactive, and E lies in the future.
                var pending = rom.GetPendingJobs(t);
                Assert.Equal(new[] { "A", "D" }, pending.Select(p => p.Name));
                // The list keeps A before D, but QueuePos ranks by due time, so D, due three hours
                // earlier, is first in the queue.
                Assert.Equal(new[] { 2, 1 }, pending.Select(p => p.QueuePos));
            }
        }
    }
}
