// The job list (frmJob), the job dialog (frmJobMod) with its destinations and the multi-edit dialog
// (frmJobModMultiple), driven through the forms' own code on a migrated database. The tests start behind the
// licence check: the licence manager is created without a licence file, so its licence has no feature, and the
// tests use what the code allows then.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ReportOrganizer.Model.Models;
using ReportOrganizer.WinFrm;
using SyreMex.Core;
using SyreMex.MyLicense;
using Xunit;
using static ReportOrganizer.Tests.Fenster;

namespace ReportOrganizer.Tests
{
    /// <summary>
    /// Runs the job list, the job dialog, the multi-edit dialog and the report viewer against a
    /// fresh database per test, then reads the result back through a separate Bll. Each test first
    /// calls Start, which replaces the connection string, window notifier and licence manager on
    /// the shared Singleton.Instance. That shared state is why the collection turns off parallel
    /// runs. Jobs are seeded through JobAnlegen after Start, and Liste depends on the Einstellung
    /// object that Start created. Dialog handlers are registered with BeimDialog before the click
    /// that opens the dialog, since a modal dialog would block that click.
    /// </summary>
    [CollectionDefinition("JobFenster", DisableParallelization = true)]
    public class JobFensterCollection { }

    [Collection("JobFenster")]
    public class JobFormsTests
    {
        /// <summary>
        /// Covers a new job end to end: report path, name, one parameter value, a daily schedule
        /// and one destination, all entered through the form's controls.
        /// </summary>
        [DbFact]
        public void NeuerJobWirdMitParameterVerbindungUndAusgabeGespeichert()
        {
            string cs = Start();
            string bericht = Bericht();
            string ziel = Ordner();

            using (var f = new frmJobMod())
            {
                // Neu prepares the form for a new job and must run before it is shown.
                f.Neu();
                Zeigen(f);
                Eingeben(C<UltraTextEditor>(f, "uitbDateipfad"), bericht);
                Eingeben(C<UltraTextEditor>(f, "txtName"), "Umsatz");
                // The parameter grid is filled only after the report path is entered and
                // btnWeitere is clicked; its single row matches the one parameter in the report
                // description.
                Klick(f, "btnWeitere");

                var parameter = C<UltraGrid>(f, "dtgParam");
                Assert.Equal(1, parameter.Rows.Count);
                // The row is made active before btnBlaettern so the value editor belongs to that
                // parameter; the check below expects the typed text in both String and Value.
                parameter.ActiveRow = parameter.Rows[0];
                Klick(f, "btnBlaettern");
                Eingeben(C<UltraTextEditor>(f, "txtWertString"), "Müller");

                Reiter(f, "Schedule");
                var taeglich = C<UltraCheckEditor>(f, "chkDaily");
                taeglich.Checked = true;
                Schreiben(taeglich);

                // Registered before btnNeuEmpfaenger, which opens the destination dialog; the
                // handler sets the path, turns mail off and confirms.
                BeimDialog<frmJobModDestMod>(d =>
                {
                    Eingeben(C<UltraTextEditor>(d, "JobDestinationDestinationPathTextBox"), ziel);
                    var mail = C<UltraCheckEditor>(d, "JobDestinationEmailActiveCheckBox");
                    mail.Checked = false;
                    Schreiben(mail);
                    Klick(d, "btnOK");
                });
                Reiter(f, "Destination");
                Klick(f, "btnNeuEmpfaenger");
                Klick(f, "btnOK");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }

            using (var bll = new Bll(cs))
            {
                Job job = bll.GetAllJob().Single();
                Assert.Equal("Umsatz", job.Name);
                Assert.Equal(bericht, job.SourceFile);
                Assert.True(job.Daily_IsDaily);
                Assert.NotNull(job.DatumNextExportAfter);
                JobParameter p = job.JobParameter.Single();
                Assert.Equal(("Kunde", "String", "Müller", "Müller"), (p.Name, p.Type, p.String, p.Value));
                // The server name is not typed anywhere; it comes from the connection in the
                // report description.
                Assert.Equal("db1", job.JobConnection.Single().ServerName);
                JobDestination d = job.JobDestination.Single();
                Assert.Equal((ziel, "Umsatz", true, false), (d.szPath, d.szFileName, d.FormatPdf, d.SendMail));
            }
        }

        /// <summary>
        /// Edits a seeded daily job so that it runs monthly on day 15, and expects a different next
        /// run date.
        /// </summary>
        [DbFact]
        public void GeaenderterZeitplanGibtNeuenNaechstenLauf()
        {
            string cs = Start();
            int id = JobAnlegen(cs, "Monatsbericht", Ordner());
            // The next run date is read before the edit so the later check can prove the schedule
            // change recalculated it.
            DateTime? vorher;
            using (var bll = new Bll(cs))
                vorher = bll.GetJobByID(id).DatumNextExportAfter;

            using (var f = new frmJobMod())
            {
                f.Bearbeiten(id);
                Zeigen(f);
                Reiter(f, "Schedule");
                // "alle Monate" switches every month of the seconds schedule by its own state.
                var alleMonate = C<UltraCheckEditor>(f, "chkSecAlleMonate");
                // Select is lazy, so each Assert.All looks the twelve editors up again and reads
                // their current state.
                var monate = new[] { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" }.Select(m => C<UltraCheckEditor>(f, "chkSec" + m));
                alleMonate.Checked = true;
                Pumpen();
                Assert.All(monate, m => Assert.False(m.Checked));
                alleMonate.Checked = false;
                Pumpen();
                Assert.All(monate, m => Assert.True(m.Checked));
                var monatlich = C<UltraCheckEditor>(f, "chkMonthly");
                monatlich.Checked = true;
                Schreiben(monatlich);
                Eingeben(C<UltraNumericEditor>(f, "numMonthly"), 15);
                Klick(f, "btnOK");
            }

            using (var bll = new Bll(cs))
            {
                Job job = bll.GetJobByID(id);
                Assert.True(job.Monthly_IsMonthly);
                // Comparing with true lets the check pass whether the daily flag became false or
                // null.
                Assert.False(job.Daily_IsDaily == true);
                Assert.NotEqual(vorher, job.DatumNextExportAfter);
                Assert.Equal(15, job.DatumNextExportAfter.Value.Day);
                // Hour 8 is not entered here; it is kept from the seeded job's time of day.
                Assert.Equal(8, job.DatumNextExportAfter.Value.Hour);
            }
        }

        /// <summary>
        /// With the zoom set to 3.00x, the viewer's inner text box should grow from 9 to 27 points
        /// (9 × 3).
        /// </summary>
        [DbFact]
        public void BerichtsansichtZeigtDenGewaehltenZoomfaktor()
        {
            string cs = Start();
            int id = JobAnlegen(cs, "Umsatz", Ordner());

            using (var f = new frmReportViewer())
            {
                Zeigen(f);
                // The report is loaded only after the window is shown, and the text box is found
                // inside the viewer control.
                f.ShowReportOverrideAll(id);
                var text = C<TextBox>(C<Control>(f, "crystalReportViewer1"), "m_Text");
                Assert.Contains("Müller", text.Text);
                // Setting Text and then pumping messages lets the combo's change handler apply the
                // zoom before the font is checked.
                C<UltraComboEditor>(f, "cboSelectionZoomFactor").Text = "3.00x";
                Pumpen();
                // The viewer stand-in shows 100 % in 9 point type.
                Assert.Equal(27f, text.Font.Size);
            }
        }

        /// <summary>
        /// Copy is refused because the licence has no feature, and the job count stays at one.
        /// </summary>
        [DbFact]
        public void KopierenWirdAbgelehntSolangeDieLizenzKeinenJobErlaubt()
        {
            string cs = Start();
            int id = JobAnlegen(cs, "Umsatz", Ordner());
            string meldung = null;

            using (var f = Liste())
            {
                Waehlen(f, id);
                // The message text is captured while the dialog is open, because the assertion
                // runs after the list has been disposed.
                BeimDialog<ReportOrganizer.frmMessageBox>(m => { meldung = Texte(m); m.DialogResult = DialogResult.OK; });
                Klick(f, "ultraButtonCopy");
            }

            Assert.Contains("(0)", meldung);
            using (var bll = new Bll(cs))
                Assert.Single(bll.GetAllJob());
        }

        /// <summary>
        /// Seeds two jobs, deletes one after confirming, and checks that the other survives and the
        /// deleted job's child rows are gone.
        /// </summary>
        [DbFact]
        public void LoeschenEntferntDenJobMitSeinenZeilenNachRueckfrage()
        {
            string cs = Start();
            int id = JobAnlegen(cs, "Umsatz", Ordner());
            int behalten = JobAnlegen(cs, "Lager", Ordner());

            using (var f = Liste())
            {
                Waehlen(f, id);
                BeimDialog<ReportOrganizer.frmMessageBox>(m => m.DialogResult = DialogResult.OK);
                Klick(f, "ultraButtonDelete");
                // The form is disposed only after the grid shows the single remaining job, so the
                // reload has finished.
                Warten(() => C<UltraGrid>(f, "ueGridDataAllUltraGrid").Rows.Count == 1);
            }

            using (var bll = new Bll(cs))
            {
                Assert.Equal(behalten, bll.GetAllJob().Single().ID);
                // The child tables are queried directly, so removing only the job row would fail
                // these checks.
                Assert.Empty(bll.db.JobParameter.Where(p => p.JobID == id));
                Assert.Empty(bll.db.JobConnection.Where(c => c.JobID == id));
                Assert.Empty(bll.db.JobDestination.Where(d => d.JobID == id));
            }
        }

        [DbFact]
        public void ZeitplanWirdVonEinemJobAufDenAnderenUebernommen()
        {
            string cs = Start();
            int quelle = JobAnlegen(cs, "Umsatz", Ordner());
            int ziel = JobAnlegen(cs, "Lager", Ordner());
            // A one-off job whose date is not set yet does not keep the list from loading.
            int einmalig = JobAnlegen(cs, "Einmalig", Ordner());
            // The target is switched to monthly with no date, so only a real paste can bring back
            // the daily flag and the source's date.
            using (var bll = new Bll(cs))
            {
                Job job = bll.GetJobByID(ziel);
                job.Daily_IsDaily = false;
                job.Monthly_IsMonthly = true;
                job.DatumNextExportAfter = null;
                Job ohneDatum = bll.GetJobByID(einmalig);
                (ohneDatum.Daily_IsDaily, ohneDatum.Day_IsDay, ohneDatum.Day_DateTime) = (false, true, null);
                bll._SaveChanges();
            }

            using (var f = Liste())
            {
                Waehlen(f, quelle);
                // Holen copies from the selected source, and EinfuegenZeitplan pastes onto
                // whichever row is selected at that moment.
                C<ToolStripMenuItem>(f, "ueGridDataAllUltraGridAktionHolen").PerformClick();
                Waehlen(f, ziel);
                C<ToolStripMenuItem>(f, "ueGridDataAllUltraGridAktionEinfuegenZeitplan").PerformClick();
            }

            using (var bll = new Bll(cs))
            {
                Job job = bll.GetJobByID(ziel);
                // The name stays "Lager" because only the schedule is pasted.
                Assert.Equal((true, false, "Lager"), (job.Daily_IsDaily, job.Monthly_IsMonthly, job.Name));
                Assert.Equal(bll.GetJobByID(quelle).DatumNextExportAfter, job.DatumNextExportAfter);
            }
        }

        /// <summary>
        /// Both jobs get the same new name and become inactive, while the description, which was
        /// not opted in, stays as seeded.
        /// </summary>
        [DbFact]
        public void MehrereJobsBekommenGemeinsamNameUndAktivStatus()
        {
            string cs = Start();
            int a = JobAnlegen(cs, "A", Ordner());
            int b = JobAnlegen(cs, "B", Ordner());

            using (var f = new frmJobModMultiple())
            {
                // The job IDs are handed over before the dialog is shown.
                f.BearbeitenMehrere(new System.Collections.Generic.List<int> { a, b });
                Zeigen(f);
                C<UltraCheckEditor>(f, "checkChangeName").Checked = true;
                C<UltraTextEditor>(f, "textName").Text = "Quartal";
                C<UltraCheckEditor>(f, "checkChangeActive").Checked = true;
                C<UltraCheckEditor>(f, "checkActive").Checked = false;
                // The description editor stays disabled because its change box was not ticked, and
                // the final check expects "Beschreibung" unchanged.
                Assert.False(C<UltraTextEditor>(f, "textDescription").Enabled);
                Klick(f, "buttonSave");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }

            using (var bll = new Bll(cs))
                Assert.All(bll.GetAllJob(), j => Assert.Equal(("Quartal", false, "Beschreibung"), (j.Name, j.Active, j.Description)));
        }

        /// <summary>
        /// Export is refused because no job is licensed, but the single parallel export still
        /// writes a file that contains report data.
        /// </summary>
        [DbFact]
        public void JobAusDerListeAusfuehrenSchreibtDieAusgabedatei()
        {
            string cs = Start();
            string ziel = Ordner();
            int id = JobAnlegen(cs, "Umsatz", ziel);

            using (var f = Liste())
            {
                // The licence allows no job, so "Export" refuses; "Export parallel" (shown to Feature10 only) checks nothing.
                Waehlen(f, id);
                bool abgelehnt = false;
                BeimDialog<ReportOrganizer.frmMessageBox>(m => { abgelehnt = true; m.DialogResult = DialogResult.OK; });
                Klick(f, "ultraButtonExport");
                Assert.True(abgelehnt);

                C<ToolStripMenuItem>(f, "ueGridDataAllUltraGridAktionExportEinzeln").PerformClick();
                // Waits up to 30 000 ms for the export to create any file in the destination
                // folder.
                Warten(() => Directory.GetFiles(ziel).Length > 0, 30000);
            }

            // Single requires exactly one output file, and its name starts with the job name
            // because date, parameter and ID suffixes were turned off when the job was seeded.
            string datei = Directory.GetFiles(ziel).Single();
            Assert.StartsWith("Umsatz", Path.GetFileName(datei));
            Assert.Contains("Müller", File.ReadAllText(datei));
            using (var bll = new Bll(cs))
                Assert.NotNull(bll.GetJobByID(id).DatumLastExport);
        }

        // ---- setup: what the program has after the licence check

        private static string Start()
        {
            // Each call creates a new database, so tests never see each other's jobs.
            string cs = TestDatabase.Create();
            Singleton.Instance.Einstellung = new Einstellung { ConnectionString = cs };
            Singleton.Instance.FensterBenachrichtiger = new Benachrichtiger();
            // No licence file: CheckLicenseStatus would fail, the licence has no feature.
            Singleton.Instance.SroLicenseManager = new SyreMexManagerPublic<EasyReportLicense>("easyReport",
                Path.Combine(Ordner(), "License.fli"), Path.Combine(Ordner(), "public_key.xml"));
            Karten.Registrieren();
            return cs;
        }

        private static string Ordner()
        {
            // The "N" format gives 32 hex digits without hyphens, which makes each call's folder
            // unique under the temp path.
            string dir = Path.Combine(Path.GetTempPath(), "ReportOrganizer.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>A report description for the Crystal Reports stand-in: one parameter, one connection, two rows.</summary>
        private static string Bericht()
        {
            // Each call writes into its own folder, so every seeded job has a separate report
            // file.
            string file = Path.Combine(Ordner(), "Umsatz.rpt");
            File.WriteAllText(file, "{ \"title\": \"Umsatz\", \"connections\": [ { \"server\": \"db1\", \"database\": \"Sales\", \"integratedSecurity\": true } ]," +
                " \"parameters\": [ { \"name\": \"Kunde\", \"type\": \"String\" } ], \"columns\": [ \"Kunde\", \"Betrag\" ]," +
                " \"rows\": [ [ \"Müller\", 10.5 ], [ \"Meier\", 3 ] ] }");
            return file;
        }

        /// <summary>A daily job at 08:00 with its parameter, connection and a PDF destination without mail, saved through Bll.</summary>
        private static int JobAnlegen(string cs, string name, string ziel)
        {
            using (var bll = new Bll(cs))
            {
                Job job = bll.NewDefaultJob();
                job.Name = name;
                job.Description = "Beschreibung";
                job.SourceFile = Bericht();
                job.Active = true;
                job.Daily_IsDaily = true;
                job.JobParameter.Add(new JobParameter { Name = "Kunde", Type = "String", String = "Müller", Value = "Müller", DiscreteOrRangeKind = "Discrete" });
                job.JobConnection.Add(new JobConnection { ServerName = "db1", DatabaseName = "Sales" });
                JobDestination d = bll.NewDefaultJobDestination(job);
                d.szPath = ziel;
                d.SendMail = false;
                d.FormatExcel = false;
                d.AddCurrentDateAfterFileName = false;
                d.AddParameterAfterFilename = false;
                d.AddJobIdAfterFilename = false;
                job.JobDestination.Add(d);
                using (var manager = new ReportOrganizerManager(cs))
                    job.DatumNextExportAfter = manager.CalculateNextDelivery(job, DateTime.Now);
                job.Modstamp = DateTime.Now;
                // The ID is read only after _SaveChanges, once the database has assigned it.
                bll.AddJob(job);
                bll._SaveChanges();
                return job.ID;
            }
        }

        /// <summary>The job list, shown, with the main window it reports its reloads to.</summary>
        private static frmJob Liste()
        {
            var main = new frmMain();
            // frmJob reports its reloads to Einstellung.MainForm, so a main window is set there
            // and disposed together with the list.
            Singleton.Instance.Einstellung.MainForm = main;
            var f = new frmJob();
            f.Disposed += (s, e) => main.Dispose();
            Zeigen(f);
            return f;
        }

        private static void Waehlen(frmJob f, int id)
        {
            var grid = C<UltraGrid>(f, "ueGridDataAllUltraGrid");
            UltraGridRow zeile = null;
            // Polls until the grid's data source holds a row whose JobViewModel has the given ID,
            // because the list may still be loading.
            Warten(() => (zeile = grid.Rows.Cast<UltraGridRow>().FirstOrDefault(r => ((ReportOrganizer.Model.ViewModels.JobViewModel)r.ListObject).ID == id)) != null);
            // The earlier selection is cleared so the actions below apply to this one row only.
            grid.Selected.Rows.Clear();
            grid.ActiveRow = zeile;
            zeile.Selected = true;
        }

        // ---- driving the forms

        private static void Reiter(frmJobMod f, string key)
        {
            var reiter = C<Infragistics.Win.UltraWinTabControl.UltraTabControl>(f, "tabSteuerung");
            // Tabs are looked up by key, for example "Schedule" or "Destination", and pumping
            // messages lets the tab change handlers run.
            reiter.SelectedTab = reiter.Tabs[key];
            Pumpen();
        }

        /// <summary>
        /// Shows the window; with JOBFENSTER_ANSEHEN=n it stays open n seconds for a look before the test goes on.
        /// </summary>
        private static void Zeigen(Form f)
        {
            f.Show();
            // If the variable is missing or not a number, TryParse leaves 0, so the wait ends at
            // once.
            int.TryParse(Environment.GetEnvironmentVariable("JOBFENSTER_ANSEHEN"), out int sekunden);
            Warten(() => !f.Visible, sekunden * 1000, false);
            Pumpen();
        }

    }
}
