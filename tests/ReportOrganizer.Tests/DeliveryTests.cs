/*
 * Runs end-to-end delivery tests for one job at a time. NeuerJob writes a report description into
 * a fresh temp folder and saves a job with one file destination through Bll, after letting each
 * test adjust the job in a callback. Ausfuehren then runs the manager's delivery call to
 * completion on the same connection string. Each test then inspects the output folder, the
 * recorded SMTP messages, the FTP folder or the log table. All changes, including SMTP settings
 * and extra destinations, must be made inside the callback, because only what NeuerJob saves is
 * visible to the manager that Ausfuehren opens.
 */
using System;
using System.IO;
using System.Linq;
using Ionic.Zip;
using ReportOrganizer.Model.Models;
using Xunit;

namespace ReportOrganizer.Tests
{
    /// <summary>
    /// Delivery of a job's output: each test runs a job through Delivery123_ExportJob_SetJobDelivered_SetJobNext
    /// → ErstelleReport → Go2, against servers on 127.0.0.1 that the test starts itself.
    /// </summary>
    public class DeliveryTests
    {
        /// <summary>
        /// Bericht is deliberately left unclosed: each test appends its columns, its rows and the
        /// closing brace. Its single connection entry matches the JobConnection that NeuerJob adds
        /// (db1, Verkauf, integrated security).
        /// </summary>
        private const string Bericht = "{ \"title\": \"Umsatz\", \"connections\": [ { \"server\": \"db1\", \"database\": \"Verkauf\", \"integratedSecurity\": true } ], ";

        /// <summary>
        /// Each call makes a new folder under the temp path, named by a GUID in "N" form (32 hex
        /// digits, no hyphens), so outputs of different tests never mix.
        /// </summary>
        private static string Ordner() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ReportOrganizer.Tests", Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>A saved job on the report description, with one destination into a new folder.</summary>
        private static (string cs, Job job, JobDestination jd) NeuerJob(string szBerichtRest, Action<Bll, Job, JobDestination> anpassen)
        {
            // Each job gets its own test database, so log entries and jobs from other tests never
            // appear in the assertions.
            string cs = TestDatabase.Create();
            string dir = Ordner();
            // The report file and the job are both named Umsatz, and the assertions expect an
            // output named Umsatz.pdf.
            File.WriteAllText(Path.Combine(dir, "Umsatz.rpt"), Bericht + szBerichtRest);
            using (var bll = new Bll(cs))
            {
                Job job = bll.NewDefaultJob();
                job.Name = "Umsatz";
                job.SourceFile = Path.Combine(dir, "Umsatz.rpt");
                job.JobConnection.Add(new JobConnection { ServerName = "db1", DatabaseName = "Verkauf", IntegratedSecurity = true });
                JobDestination jd = bll.NewDefaultJobDestination(job);
                // Output goes into the subfolder Ausgabe, so Directory.GetFiles on szPath counts
                // only delivered files and never the .rpt file one level up.
                jd.szPath = Directory.CreateDirectory(Path.Combine(dir, "Ausgabe")).FullName;
                // Mail, Excel, date suffix and job-ID suffix are switched off, so the output name
                // is the plain base name the tests predict exactly. A test turns any of them back
                // on in its callback.
                jd.SendMail = false;
                jd.FormatExcel = false;
                jd.AddCurrentDateAfterFileName = false;
                jd.AddJobIdAfterFilename = false;
                job.JobDestination.Add(jd);
                // The callback runs before AddJob, so its changes are written by the same
                // _SaveChanges. That includes entities it adds straight to bll.db, such as
                // distribution lists, and the Setting changed by SmtpEinstellen.
                anpassen(bll, job, jd);
                bll.AddJob(job);
                bll._SaveChanges();
                // job and jd outlive the disposed context. Callers only read plain values from
                // them, such as ID and szPath.
                return (cs, job, jd);
            }
        }

        /// <summary>
        /// GetAwaiter().GetResult() blocks until delivery, marking and rescheduling finish, and
        /// rethrows a failure unwrapped rather than as AggregateException.
        /// </summary>
        private static void Ausfuehren(string cs, int id)
        {
            using (var manager = new ReportOrganizerManager(cs))
                manager.Delivery123_ExportJob_SetJobDelivered_SetJobNext(id).GetAwaiter().GetResult();
        }

        /// <summary>
        /// This only changes the tracked Setting entity without saving it. It works only when
        /// called inside NeuerJob's callback, where the later _SaveChanges persists it.
        /// </summary>
        private static void SmtpEinstellen(Bll bll, int iPort)
        {
            Setting setting = bll.GetSetting();
            setting.EmailTyp = "SMTP";
            setting.SmtpServerName = "127.0.0.1";
            setting.SmtpPort = iPort;
        }

        /// <summary>
        /// Splits the raw DATA on CRLF or LF, takes the first line starting with "Subject: " and
        /// drops those 9 characters: "Subject: Umsatz ist leer" gives "Umsatz ist leer". It throws
        /// InvalidOperationException when there is no such line.
        /// </summary>
        private static string Betreff(SmtpTestServer.Message m) =>
            m.Data.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).First(l => l.StartsWith("Subject: ")).Substring(9);

        [DbFact]
        public void Mail_ExportAngehaengtBetreffAufgeloestAlleEmpfaengerMitVerteiler()
        {
            using (var smtp = new SmtpTestServer())
            {
                var (cs, job, jd) = NeuerJob("\"columns\": [ \"Kunde\", \"Betrag\" ], \"rows\": [ [ \"Meier\", 10.5 ] ] }", (bll, j, d) =>
                {
                    SmtpEinstellen(bll, smtp.Port);
                    var liste = new DistributionList { Name = "Vertrieb" };
                    bll.db.DistributionList.Add(liste);
                    foreach (var mail in new[] { "a@firma.de", "b@firma.de" })
                        bll.db.DistributionListDetail.Add(new DistributionListDetail { DistributionList = liste, Contact = new Contact { Email = mail } });
                    j.MailFrom = "absender@firma.de";
                    // MailTo mixes a plain address with a distribution list name in angle
                    // brackets. The recipient assertion expects the list to be expanded to both of
                    // its contacts' addresses.
                    j.MailTo = "chef@firma.de;<Vertrieb>";
                    j.MailCc = "cc@firma.de";
                    j.MailBcc = "bcc@firma.de";
                    j.MailSubject = "Umsatz [Unix Time Stamp]";
                    j.MailTextHml = "Anbei der Bericht";
                    d.SendMail = true;
                });

                Ausfuehren(cs, job.ID);

                var m = Assert.Single(smtp.Messages);
                Assert.Equal("absender@firma.de", m.From);
                // Recipients are the RCPT TO envelope addresses, sorted because their order is not
                // fixed. To (with the expanded list), Cc and Bcc make five in total, so Bcc is
                // checked here and not in the headers.
                Assert.Equal(new[] { "a@firma.de", "b@firma.de", "bcc@firma.de", "cc@firma.de", "chef@firma.de" }, m.Recipients.OrderBy(r => r).ToArray());
                // The bracketed placeholder in the subject must be replaced by exactly ten digits
                // after "Umsatz ".
                Assert.Matches(@"^Umsatz \d{10}$", Betreff(m));
                // An attachment is detected by its MIME "filename=" parameter in the raw data.
                Assert.Contains("filename=Umsatz.pdf", m.Data);
            }
        }

        [DbFact]
        public void Mail_NachSmtpThrottling432WirdErneutGesendet()
        {
            // BusyAnswers = 1 makes the first MAIL FROM fail with 432. A single stored message
            // therefore means the delivery repeated the transaction once after the refusal.
            using (var smtp = new SmtpTestServer { BusyAnswers = 1 })
            {
                var (cs, job, jd) = NeuerJob("\"columns\": [ \"Kunde\" ], \"rows\": [ [ \"Meier\" ] ] }", (bll, j, d) =>
                {
                    SmtpEinstellen(bll, smtp.Port);
                    // LogRetry is switched on so that the throttling log entry asserted below is
                    // written.
                    bll.GetSetting().LogRetry = true;
                    j.MailFrom = "absender@firma.de";
                    j.MailTo = "chef@firma.de";
                    d.SendMail = true;
                });

                Ausfuehren(cs, job.ID);

                // A refused attempt leaves nothing in Messages, since the server stores a message
                // only after DATA. One message with one recipient therefore comes from the retry
                // alone.
                Assert.Equal("chef@firma.de", Assert.Single(smtp.Messages).Recipients.Single());
                using (var bll = new Bll(cs))
                    Assert.Contains(bll.GetAllLog(), l => l.Status.StartsWith("SMTP Throttling erkannt"));
            }
        }

        [DbFact]
        public void LeererBericht_OhneVersandNichtGesendet_MitBenachrichtigungOhneAnhang()
        {
            using (var smtp = new SmtpTestServer())
            {
                var (cs, job, jd) = NeuerJob("\"columns\": [ \"Kunde\" ], \"rows\": [ ] }", (bll, j, d) =>
                {
                    SmtpEinstellen(bll, smtp.Port);
                    j.MailFrom = "absender@firma.de";
                    j.MailTo = "chef@firma.de";
                    j.MailSubject = "Umsatz";
                    // With option 1 and an empty row list, the first run must send nothing at all.
                    j.EmptyReportHandlingOption = 1;
                    j.EmptyReportNotifySubject = " ist leer";
                    j.EmptyReportNotifyBody = "Keine Daten. ";
                    d.SendMail = true;
                });

                Ausfuehren(cs, job.ID);
                Assert.Empty(smtp.Messages);

                using (var bll = new Bll(cs))
                {
                    // The option is changed to 3 in a separate context and saved, and the same job
                    // is run again. This time a notification without an attachment is expected.
                    bll.GetJobByID(job.ID).EmptyReportHandlingOption = 3;
                    bll._SaveChanges();
                }
                Ausfuehren(cs, job.ID);

                var m = Assert.Single(smtp.Messages);
                // The expected subject is MailSubject followed by EmptyReportNotifySubject:
                // "Umsatz" + " ist leer".
                Assert.Equal("Umsatz ist leer", Betreff(m));
                Assert.Contains("Keine Daten.", m.Data);
                Assert.DoesNotContain("filename=", m.Data);
            }
        }

        [DbFact]
        public void Ftp_DateiKommtAufDemServerAn()
        {
            using (var ftp = new FtpTestServer("report", "Kennwort1"))
            {
                // The target directory eingang is created on the server side before the upload,
                // because FtpPath points into it.
                Directory.CreateDirectory(Path.Combine(ftp.Folder, "eingang"));
                var (cs, job, jd) = NeuerJob("\"columns\": [ \"Kunde\" ], \"rows\": [ [ \"Meier\" ] ] }", (bll, j, d) =>
                {
                    d.FtpSend = true;
                    d.FtpServer = "ftp://127.0.0.1:" + ftp.Port;
                    d.FtpUser = "report";
                    d.FtpPassword = "Kennwort1";
                    d.FtpPath = "eingang/";
                    d.FtpEnableSsl = false;
                    d.FtpUsePassive = true;
                    // A second destination writes to the same local folder under the name
                    // Abgewiesen but logs in with a wrong password. The server must refuse that
                    // login (530) while the first destination still uploads.
                    JobDestination falsch = bll.NewDefaultJobDestination(j);
                    falsch.szPath = d.szPath;
                    falsch.szFileName = "Abgewiesen";
                    falsch.FormatExcel = falsch.SendMail = falsch.AddCurrentDateAfterFileName = falsch.AddJobIdAfterFilename = false;
                    falsch.FtpSend = true;
                    falsch.FtpServer = d.FtpServer;
                    falsch.FtpUser = "report";
                    falsch.FtpPassword = "falsch";
                    falsch.FtpPath = "eingang/";
                    falsch.FtpEnableSsl = false;
                    j.JobDestination.Add(falsch);
                });

                Ausfuehren(cs, job.ID);

                // The uploaded file must match the local PDF byte for byte when read as text.
                Assert.Equal(File.ReadAllText(Path.Combine(jd.szPath, "Umsatz.pdf")), File.ReadAllText(Path.Combine(ftp.Folder, "eingang", "Umsatz.pdf")));
                Assert.False(File.Exists(Path.Combine(ftp.Folder, "eingang", "Abgewiesen.pdf")));
                using (var bll = new Bll(cs))
                {
                    // FTP log entries are picked out by a Name starting with "File Type: .pdf".
                    // One success is expected for the good destination and one error carrying 530
                    // for the refused login.
                    var ftpLogs = bll.GetAllLog().Where(l => l.Name.StartsWith("File Type: .pdf")).ToList();
                    Assert.Contains(ftpLogs, l => l.LoggerMode == "Success" && l.Status == "Erfolgreiche Übertragung");
                    Assert.Contains(ftpLogs, l => l.LoggerMode == "Error" && l.Name.Contains("530"));
                }
            }
        }

        [DbFact]
        public void Zip_MitKennwortOeffnetNurMitKennwort()
        {
            var (cs, job, jd) = NeuerJob("\"columns\": [ \"Kunde\" ], \"rows\": [ [ \"Meier\" ] ] }", (bll, j, d) =>
            {
                d.IsZip = true;
                d.ZipName = "Paket";
                d.ZipPw = "Geheim-42";
            });

            Ausfuehren(cs, job.ID);

            // Only Paket.zip may remain in the folder, so the PDF must not be left beside the
            // archive.
            Assert.Equal(new[] { "Paket.zip" }, Directory.GetFiles(jd.szPath).Select(Path.GetFileName).ToArray());
            using (var zip = ZipFile.Read(Path.Combine(jd.szPath, "Paket.zip")))
            {
                ZipEntry entry = zip["Umsatz.pdf"];
                // Extract without a password must throw BadPasswordException. ExtractWithPassword
                // must then yield content that contains the report row.
                Assert.Throws<BadPasswordException>(() => entry.Extract(new MemoryStream()));
                var inhalt = new MemoryStream();
                entry.ExtractWithPassword(inhalt, "Geheim-42");
                Assert.Contains("Meier", System.Text.Encoding.UTF8.GetString(inhalt.ToArray()));
            }
        }

        [DbFact]
        public void Bursting_EineDateiJeBurstingWert()
        {
            // Each BURSTING cell holds a key and a KUNDE value separated by "|". The keys 1, 2 and
            // 1 give two groups, so the first and third rows share one file.
            var (cs, job, jd) = NeuerJob("\"columns\": [ \"BURSTING\", \"Betrag\" ], \"rows\": [ " +
                "[ \"BURSTING:1|KUNDE:Meier\", 10 ], [ \"BURSTING:2|KUNDE:Schulz\", 20 ], [ \"BURSTING:1|KUNDE:Meier\", 30 ] ] }", (bll, j, d) =>
            {
                j.IsBursting = true;
                // {KUNDE} in the file name is filled from the KUNDE part of each group's bursting
                // value, giving one name per group.
                d.szFileName = "Umsatz_{KUNDE}";
            });

            Ausfuehren(cs, job.ID);

            Assert.Equal(new[] { "Umsatz_Meier.pdf", "Umsatz_Schulz.pdf" }, Directory.GetFiles(jd.szPath).Select(Path.GetFileName).OrderBy(f => f).ToArray());
            string schulz = File.ReadAllText(Path.Combine(jd.szPath, "Umsatz_Schulz.pdf"));
            Assert.Contains("KUNDE:Schulz", schulz);
            // Each burst file holds only its own group's rows.
            Assert.DoesNotContain("KUNDE:Meier", schulz);
        }

        [DbFact]
        public void DataDriven_EineDateiJeZeile()
        {
            // In data-driven mode each of the three rows yields its own file. The %%Kunde%% in the
            // name is taken from that row's Kunde column.
            var (cs, job, jd) = NeuerJob("\"columns\": [ \"DataDriven\", \"Kunde\" ], \"rows\": [ " +
                "[ \"DataDriven:1\", \"Meier\" ], [ \"DataDriven:2\", \"Schulz\" ], [ \"DataDriven:3\", \"Wagner\" ] ] }", (bll, j, d) =>
            {
                j.IsDataDriven = true;
                d.szFileName = "Umsatz_%%Kunde%%";
            });

            Ausfuehren(cs, job.ID);

            Assert.Equal(new[] { "Umsatz_Meier.pdf", "Umsatz_Schulz.pdf", "Umsatz_Wagner.pdf" }, Directory.GetFiles(jd.szPath).Select(Path.GetFileName).OrderBy(f => f).ToArray());
        }
    }
}
