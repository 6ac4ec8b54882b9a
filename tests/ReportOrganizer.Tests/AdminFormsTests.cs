// The log, settings, contact and connection windows and the in-app scheduler, driven through the forms'
// own code on a migrated database. The tests begin behind the licence check: the licence manager has no licence
// file (its licence has no feature and LicenseStatus.PassAll stays false), and frmMain_Load does not run.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using milelix.AufgabenMananger;
using milelix.EncryptDecryptService;
using ReportOrganizer.BLL.Classes;
using ReportOrganizer.Model.Models;
using ReportOrganizer.WinFrm;
using ReportOrganizer.WinFrm._04Contact;
using SyreMex.Core;
using SyreMex.MyLicense;
using Xunit;
using static ReportOrganizer.Tests.Fenster;

namespace ReportOrganizer.Tests
{
    /// <summary>
    /// Every test here that calls Start or sets the licence password overwrites Singleton.Instance
    /// members. The xUnit collection keeps these tests from running in parallel with other test
    /// classes in the same collection.
    /// </summary>
    [Collection("JobFenster")]
    public class AdminFormsTests
    {
        [DbFact]
        public void ProtokollAlleLoeschenLeertTabelleUndListe()
        {
            Start(out string cs);
            using (var rom = new ReportOrganizerManager(cs))
            {
                // One entry for each LoggerMode, so the log grid starts with two rows.
                rom.Log("Export", "Umsatz", null, "", "", "", "", "", "fertig", "SUCCESS", 1, LoggerMode.Success);
                rom.Log("Export", "Lager", null, "", "", "", "", "", "Fehler", "ERROR", 1, LoggerMode.Error);
            }

            var log = Oeffnen<frmLog>();
            var grid = C<UltraGrid>(log, "Grid");
            Assert.Equal(2, grid.Rows.Count);

            // The handler is registered before the delete click, so it is already in place when
            // the confirmation box opens; btnOk confirms the delete.
            BeimDialog<frmMessageBox>(m => Klick(m, "btnOk"));
            Klick(log, "ultraButtonLoeschen");

            // A new Bll reads the table straight from the database, so this check does not depend
            // on the grid's state.
            using (var bll = new Bll(cs))
                Assert.Empty(bll.GetAllLog());
            // The log window's refresh timer takes the deleted entries out of the list.
            Warten(() => grid.Rows.Count == 0);
            log.Close();
        }

        [DbFact]
        public void ProtokollSucheFindetEineZeileNachIhremText()
        {
            Start(out string cs);
            using (var rom = new ReportOrganizerManager(cs))
            {
                rom.Log("Export", "Umsatz", null, "", "", "", "", "", "fertig", "SUCCESS", 1, LoggerMode.Success);
                rom.Log("Export", "Lager", null, "", "", "", "", "", "Fehler", "ERROR", 1, LoggerMode.Error);
            }

            var log = Oeffnen<frmLog>();
            // Only the error entry carries "Fehler" (the other carries "fertig"), so the filter
            // should leave exactly the row of job "Lager".
            Eingeben(C<Control>(C<ucSuche>(log, "ucSuche1"), "txtSuchtext"), "Fehler");

            // Single fails if the filter leaves no row or more than one.
            UltraGridRow zeile = C<UltraGrid>(log, "Grid").Rows.GetFilteredInNonGroupByRows().Single();
            Assert.Equal("Lager", ((ReportOrganizer.Model.ViewModels.LogViewModel)zeile.ListObject).JobName);
            log.Close();
        }

        [DbFact]
        public void BeispielJobLiestDieParameterSeinesBerichtsUndLaeuftInEinenOrdner()
        {
            string cs = TestDatabase.Create();
            string ziel = Ordner();
            // Holds the ID saved by the first Bll, so the second Bll and the manager can reload
            // the same job.
            int id;
            // As frmReportSamples.fAddReport makes the job after its licence check, run from the desktop's folder.
            string ordner = Path.GetDirectoryName(typeof(frmReportSamples).Assembly.Location);
            using (var manager = new ReportOrganizerManager(cs))
            using (var bll = new Bll(cs))
            {
                Job j = bll.NewDefaultJob();
                // The sample report is looked up in a subfolder beside the test assembly; the
                // backslash in the path is kept as written.
                j.SourceFile = Path.Combine(ordner, @"Report-Samples\Bericht 1_x64.rpt");
                j.Name = Path.GetFileNameWithoutExtension(j.SourceFile);
                j.Active = true;
                j.Daily_IsDaily = true;
                // The first due time is computed from now, before the job is saved.
                j.DatumNextExportAfter = manager.CalculateNextDelivery(j, DateTime.Now);
                bll.AddJob(j);
                // The job is saved before JobAktualisieren because that call looks the job up by
                // the ID that saving assigns.
                bll._SaveChanges();
                manager.JobAktualisieren(j.ID);
                id = j.ID;
            }

            using (var bll = new Bll(cs))
            {
                // A new Bll loads the job with the parameters that JobAktualisieren stored.
                Job j = bll.GetJobByID(id);
                JobParameter parameter = j.JobParameter.Single();
                // The sample report has exactly one parameter, "Kunde" of type "String"; Single
                // fails on any other count.
                Assert.Equal(("Kunde", "String"), (parameter.Name, parameter.Type));
                parameter.String = "Meier";
                JobDestination d = bll.NewDefaultJobDestination(j);
                d.szPath = ziel;
                d.SendMail = false;
                // With Excel switched off and no mail, the destination should write one PDF into
                // ziel.
                d.FormatExcel = false;
                j.JobDestination.Add(d);
                bll._SaveChanges();
            }
            using (var rom = new ReportOrganizerManager(cs))
                rom.Delivery123_ExportJob_SetJobDelivered_SetJobNext(id).Wait();

            // Single requires exactly one PDF anywhere under ziel. The PDF is then read as text
            // and must contain the report title and the parameter line.
            string text = File.ReadAllText(Directory.GetFiles(ziel, "*.pdf", SearchOption.AllDirectories).Single());
            Assert.Contains("Bericht 1", text);
            Assert.Contains("Kunde = Meier", text);
        }

        [DbFact]
        public void EinstellungenZeigenSpeichernUndLesenDieSettingZeile()
        {
            Start(out string cs);
            using (var f = new frmSettings())
            {
                // The setting is loaded with Bearbeiten before the window is shown.
                f.Bearbeiten();
                f.Show();
                Pumpen();
                // The control names do not match the fields they edit. The final assertions show
                // that txtDatabaseServer ends up in SmtpServerName, numCommandTimeout in SmtpPort,
                // cboGridColor in EmailTyp, rdoDefaultPreviews in EmptyReportHandlingOption,
                // txtReportSubject in EmptyReportNotifySubject, rdoArchivePeriod in LoggingMode
                // and chkArchiveEnabled in IsJobStats.
                Eingeben(C<UltraTextEditor>(f, "txtDatabaseServer"), "mail.example.org");
                Eingeben(C<UltraNumericEditor>(f, "numCommandTimeout"), 2525);
                Eingeben(C<UltraOptionSet>(f, "cboGridColor"), "SMTP");
                // Navigieren switches pages by the button's visible text; the fields below are
                // edited on the page it opens.
                Navigieren(f, "Leerer Bericht");
                // The stored row is shown: Bll.GetSetting's default.
                Assert.Equal("Empty report notification", C<UltraTextEditor>(f, "txtReportSubject").Text);
                Eingeben(C<UltraOptionSet>(f, "rdoDefaultPreviews"), 3);
                Eingeben(C<UltraTextEditor>(f, "txtReportSubject"), "Leer");
                Navigieren(f, "Protokoll und Statistik");
                Eingeben(C<UltraOptionSet>(f, "rdoArchivePeriod"), "Error");
                Eingeben(C<UltraCheckEditor>(f, "chkArchiveEnabled"), true);
                // Without licence feature 01 the advanced pages are not offered.
                Assert.DoesNotContain("Automatisierung", Texte(C<Control>(f, "ultraExplorerBar1")));
                // Only btnOk stores the edits; the new Bll below reads back what was saved.
                Klick(f, "btnOk");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }

            using (var bll = new Bll(cs))
            {
                Setting s = bll.GetSetting();
                // Comparing tuples checks all three fields in one assertion, and a failure prints
                // both tuples.
                Assert.Equal(("mail.example.org", 2525, "SMTP"), (s.SmtpServerName, s.SmtpPort, s.EmailTyp));
                Assert.Equal((3, "Leer"), (s.EmptyReportHandlingOption, s.EmptyReportNotifySubject));
                Assert.Equal(("Error", true), (s.LoggingMode, s.IsJobStats));
            }
        }

        [DbFact]
        public void EinstellungenSendenDieTestMailUeberSmtp()
        {
            Start(out string cs);
            using (var smtp = new SmtpTestServer())
            using (var f = new frmSettings())
            {
                f.Bearbeiten();
                f.Show();
                Pumpen();
                // Points the test mail at the local SmtpTestServer on its own port.
                // txtDefaultEmailSubject carries the recipient, as the Recipients assertion shows.
                Eingeben(C<UltraOptionSet>(f, "cboGridColor"), "SMTP");
                Eingeben(C<UltraTextEditor>(f, "txtDatabaseServer"), "127.0.0.1");
                Eingeben(C<UltraNumericEditor>(f, "numCommandTimeout"), smtp.Port);
                Eingeben(C<UltraTextEditor>(f, "txtEmailFrom"), "berichte@example.org");
                Eingeben(C<UltraTextEditor>(f, "txtDefaultEmailSubject"), "anna@example.org");
                // Stays null until the handler has captured the result box's text; the wait below
                // ends on that.
                string meldung = null;
                BeimDialog<frmMessageBox>(m => { meldung = Texte(m); Klick(m, "btnOk"); });
                // This button sends the test mail; the answer comes back in a frmMessageBox.
                Klick(f, "btnOpenEmailFrom");
                Warten(() => meldung != null);

                // The result text names the recipient followed by ". Done".
                Assert.Contains("anna@example.org. Done", meldung);
                var mail = smtp.Messages.Single();
                Assert.Equal("berichte@example.org", mail.From);
                Assert.Equal(new[] { "anna@example.org" }, mail.Recipients);
                // The message data received by the SMTP server includes this text.
                Assert.Contains("ReportOrganizer Test with SMTP", mail.Data);
            }
        }

        [DbFact]
        public void KontaktUndVerteilerMitDemKontaktAnlegen()
        {
            Start(out string cs);
            var f = Oeffnen<frmContact>();

            // Each dialog handler is registered before the click that opens its dialog: a contact
            // first, then a distribution list.
            BeimDialog<frmContactMod>(d =>
            {
                Eingeben(C<UltraTextEditor>(d, "utxbEmail"), "anna@example.org");
                Eingeben(C<UltraTextEditor>(d, "utxbLastname"), "Berg");
                Klick(d, "ubtnOK");
            });
            Klick(f, "contactNewButton");
            BeimDialog<frmDistributionMod>(d =>
            {
                Eingeben(C<UltraTextEditor>(d, "utxbName"), "Vertrieb");
                Klick(d, "ubtnOK");
            });
            Klick(f, "distributionListNewButton");

            var kontakte = C<UltraGrid>(f, "contactGrid");
            var verteiler = C<UltraGrid>(f, "distributionListGrid");
            // The lists are checked only once both grids show their single new row.
            Warten(() => kontakte.Rows.Count == 1 && verteiler.Rows.Count == 1);
            // Both one contact and one list must be chosen before assigning.
            Waehlen(kontakte, 0);
            Waehlen(verteiler, 0);
            Klick(f, "assignButton");

            using (var bll = new Bll(cs))
            {
                // Single asserts that exactly one list and one list detail exist, and the detail
                // points at the new contact.
                DistributionList liste = bll.db.DistributionList.Single();
                Assert.Equal("Vertrieb", liste.Name);
                Contact kontakt = liste.DistributionListDetails.Single().Contact;
                Assert.Equal(("anna@example.org", "Berg"), (kontakt.Email, kontakt.Lastname));
            }
            // The detail grid shows the assignment without reopening the window.
            Assert.Single(C<UltraGrid>(f, "detailGrid").Rows);
            f.Close();
        }

        [DbFact]
        public void VerbindungZweierJobsAendernSpeichertDasKennwortVerschluesselt()
        {
            Start(out string cs);
            // This licence password is the key that the connection password is encrypted with; it
            // is also the key used to decrypt at the end.
            Singleton.Instance.SroLicenseManager.License.Password = "Lizenzkennwort";
            int[] ids = { JobAnlegen(cs, "Umsatz", DateTime.Now.AddDays(1)), JobAnlegen(cs, "Lager", DateTime.Now.AddDays(1)) };

            var f = Oeffnen<frmConnection>();
            var grid = C<UltraGrid>(f, "gridConnections");
            // The wait lasts until the grid lists one connection per job, two in all.
            Warten(() => grid.Rows.Count == 2);
            // Selecting both rows makes the single change apply to both jobs' connections.
            grid.Rows[0].Selected = true;
            grid.Rows[1].Selected = true;
            BeimDialog<frmConnectionMod>(d =>
            {
                Eingeben(C<UltraTextEditor>(d, "utxbServerName"), "db2");
                Eingeben(C<UltraTextEditor>(d, "utxbUserID"), "report");
                Eingeben(C<UltraTextEditor>(d, "utxbPassword"), "geheim");
                Klick(d, "ubtnOK");
            });
            Klick(f, "btnChange");

            using (var bll = new Bll(cs))
                foreach (int id in ids)
                {
                    JobConnection c = bll.GetJobByID(id).JobConnection.Single();
                    Assert.Equal(("db2", "report"), (c.ServerName, c.UserID));
                    // The stored password differs from what was typed, yet it decrypts to the
                    // typed text with the licence password.
                    Assert.NotEqual("geheim", c.Password);
                    Assert.Equal("geheim", EncryptDecryptTextService.DecryptText(c.Password, "Lizenzkennwort"));
                }
            f.Close();
        }

        /// <summary>
        /// This test uses no database, only a plain form holding a grid of two contacts.
        /// </summary>
        [Fact]
        public void SuchleisteUeberDieGridEigenschaftSpringtMitEnterZurErstenTrefferzeile()
        {
            using (var f = new Form())
            {
                var grid = new UltraGrid { DataSource = new[] { new Contact { Email = "anna@example.org" }, new Contact { Email = "bernd@example.org" } }.ToList() };
                var suche = new ReportOrganizer.ucSuche2 { Grid = grid, HauptSpalte = "Email" };
                f.Controls.Add(grid);
                f.Controls.Add(suche);
                f.Show();
                // fSet is called after the form is shown and after Grid and HauptSpalte have been
                // set.
                suche.fSet();
                var suchtext = C<UltraTextEditor>(suche, "txtSuchtext");
                Eingeben(suchtext, "bernd");
                // OnKeyDown is protected on Control, so it is invoked through reflection to
                // deliver a Return key press without keyboard input.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(suchtext, new object[] { new KeyEventArgs(Keys.Return) });
                Assert.Equal("bernd@example.org", ((Contact)grid.ActiveRow.ListObject).Email);
            }
        }

        [DbFact]
        public void EinPlanerdurchlaufLiefertDenFaelligenJob()
        {
            Start(out string cs);
            string ziel = Ordner();
            // One job has been due for a minute; the other is due in an hour. Both export into the
            // same folder, so the PDF count below tells which ran.
            int faellig = JobAnlegen(cs, "Umsatz", DateTime.Now.AddMinutes(-1), ziel);
            int spaeter = JobAnlegen(cs, "Lager", DateTime.Now.AddHours(1), ziel);
            // The delivery console reads its database from its App.config, as installed beside the program.
            string config = Path.Combine(Path.GetDirectoryName(typeof(AufgabenManager).Assembly.Location), "sro32delivery.exe.config");
            XDocument xml = XDocument.Load(config);
            // Rewrites, in place and for later runs too, the ConnectionString entry of the config
            // beside the delivery program. Single throws if that key is missing or repeated.
            xml.Root.Element("appSettings").Elements("add").Single(e => (string)e.Attribute("key") == "ConnectionString").SetAttributeValue("value", cs);
            xml.Save(config);

            // One round of frmMain.timer3Delivery_Tick after its licence checks.
            var manager = new AufgabenManager(cs);
            manager._0EinstellungenAusDatenbankVerwenden(false);
            // Only the due job yields a new task, so the count is 1.
            Assert.Equal(1, manager._1NeueAufgabenErstellenSofernEsNichtBereitsNeueGibt());
            Assert.Equal(1, manager._2AufgabenUnterBerücksichtigungVonMaxTaskFreigeben());
            manager._3FreigegebenAufgabenMitSro32KonsoleAbarbeiten();
            // All tasks must finish; the wait takes a longer limit because the console runs the
            // export.
            Warten(() => manager.Aufgaben.All(a => a.Status == eStatus.Abgeschlossen), 60000);

            // One success and no error. The due job got its last export and a later next date,
            // while the job due later was left alone.
            Assert.Equal((1, 0), (manager.iCounterSuccessful, manager.iCounterError));
            Assert.Single(Directory.GetFiles(ziel, "*.pdf", SearchOption.AllDirectories));
            using (var bll = new Bll(cs))
            {
                Job job = bll.GetJobByID(faellig);
                Assert.NotNull(job.DatumLastExport);
                Assert.True(job.DatumNextExportAfter > DateTime.Now);
                Assert.Null(bll.GetJobByID(spaeter).DatumLastExport);
            }

            // The one-after-another worker frees the slot of a job whose start log fails (the database is gone).
            JobAnlegen(cs, "Lager2", DateTime.Now.AddMinutes(-1), ziel);
            // The first task has finished and "Lager" is still not due, so only "Lager2" gives a
            // new task.
            Assert.Equal(1, manager._1NeueAufgabenErstellenSofernEsNichtBereitsNeueGibt());
            Assert.Equal(1, manager._2AufgabenUnterBerücksichtigungVonMaxTaskFreigeben());
            // The path lies in a subfolder that was never created, so the database cannot be
            // opened.
            manager.ConnectionString = TestDatabase.ConnectionString(Path.Combine(Ordner(), "fehlt", "weg.db"));
            manager.xxx_3FreigegebenAufgabenMitSro32KonsoleAbarbeiten();
            // The test passes once every task reaches Abgeschlossen, even though the run could not
            // log its start.
            Warten(() => manager.Aufgaben.All(a => a.Status == eStatus.Abgeschlossen));
        }

        // ---- behind the licence check, as frmMain_Load leaves things before it opens a window

        private static frmMain Start(out string cs)
        {
            cs = TestDatabase.Create();
            Karten.Registrieren();
            // frmMain is created but never shown, so its Load handler does not run.
            var main = new frmMain();
            Singleton.Instance.Einstellung = new Einstellung { MainForm = main, ConnectionString = cs };
            Singleton.Instance.FensterBenachrichtiger = new Benachrichtiger();
            // No licence file: CheckLicenseStatus is not passed, the licence has no feature.
            Singleton.Instance.SroLicenseManager = new SyreMexManagerPublic<EasyReportLicense>("easyReport",
                Path.Combine(Ordner(), "License.fli"), Path.Combine(Ordner(), "public_key.xml"));
            return main;
        }

        /// <summary>
        /// Opens a window as frmMain.GetMdiChild does (created, shown, registered with the notifier), but on its own:
        /// the main window is not shown, since its Load runs the licence check.
        /// </summary>
        private static T Oeffnen<T>() where T : Form, IBenachrichtigbar, new()
        {
            var f = new T();
            f.Show();
            // Registered after Show, as a window opened from the main form would be, so it
            // receives the notifier's messages.
            Singleton.Instance.FensterBenachrichtiger.Anmelden(f);
            Pumpen();
            return f;
        }

        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each call makes a new folder
        /// under the temp path. The folders are not removed afterwards.
        /// </summary>
        private static string Ordner() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ReportOrganizer.Tests", Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>A daily active job on a Crystal Reports stand-in report with one connection and a PDF destination.</summary>
        private static int JobAnlegen(string cs, string name, DateTime naechsterLauf, string ziel = null)
        {
            // Each job gets its own report file in a new folder, named after the job.
            string bericht = Path.Combine(Ordner(), name + ".rpt");
            // The report describes one connection, db1/Sales as user sa, plus one column and one
            // row. The job's connection below uses the same server and database.
            File.WriteAllText(bericht, "{ \"title\": \"" + name + "\", \"connections\": [ { \"server\": \"db1\", \"database\": \"Sales\", \"user\": \"sa\", \"password\": \"\" } ]," +
                " \"columns\": [ \"Kunde\" ], \"rows\": [ [ \"Müller\" ] ] }");
            using (var bll = new Bll(cs))
            {
                Job job = bll.NewDefaultJob();
                job.Name = name;
                job.SourceFile = bericht;
                job.Active = true;
                job.Daily_IsDaily = true;
                // naechsterLauf decides whether the scheduler sees the job as due: a time in the
                // past makes it due at once.
                job.DatumNextExportAfter = naechsterLauf;
                job.JobConnection.Add(new JobConnection { ServerName = "db1", DatabaseName = "Sales" });
                JobDestination d = bll.NewDefaultJobDestination(job);
                // Without a ziel the job exports into a fresh folder of its own.
                d.szPath = ziel ?? Ordner();
                d.SendMail = false;
                d.FormatExcel = false;
                job.JobDestination.Add(d);
                bll.AddJob(job);
                // The job is saved before its ID is read, because the ID is assigned on save.
                bll._SaveChanges();
                return job.ID;
            }
        }

        // ---- driving the forms as a user does

        /// <summary>Clicks the settings page's button in the explorer bar.</summary>
        private static void Navigieren(Form f, string seite)
        {
            // Single throws if no button, or more than one, has that text.
            C<Control>(f, "ultraExplorerBar1").Controls.OfType<Button>().Single(b => b.Text == seite).PerformClick();
            Pumpen();
        }

        private static void Waehlen(UltraGrid grid, int zeile)
        {
            // UltraGrid keeps the active row and the selected rows apart; setting both covers
            // either one the form reads.
            grid.ActiveRow = grid.Rows[zeile];
            grid.Rows[zeile].Selected = true;
            Pumpen();
        }

    }
}
