// The desktop program's main window and its licence activation dialog. The tests begin behind the
// licence check: the licence manager has no licence file, so its licence has no feature, and frmMain_Load (which
// ends the program for want of a licence) does not run.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ReportOrganizer.Model.ViewModels;
using ReportOrganizer.WinFrm;
using SyreMex.Core;
using SyreMex.MyLicense;
using Xunit;
using static ReportOrganizer.Tests.Fenster;

namespace ReportOrganizer.Tests
{
    [Collection("JobFenster")]
    public class DesktopStartTests
    {
        [DbFact]
        public void HauptfensterZeigtInDerJoblisteDieGespeichertenJobs()
        {
            string cs = TestDatabase.Create();
            using (var bll = new Bll(cs))
            {
                foreach (string name in new[] { "Umsatz", "Lager" })
                {
                    var job = bll.NewDefaultJob();
                    job.Name = name;
                    job.Active = true;
                    bll.AddJob(job);
                }
                bll._SaveChanges();
            }

            // As Program.Main: the maps first, then the main window.
            Karten.Registrieren();
            using (var main = new frmMain())
            {
                // What frmMain_Load sets up before it opens the job list.
                Singleton.Instance.Einstellung = new Einstellung { MainForm = main, ConnectionString = cs };
                Singleton.Instance.FensterBenachrichtiger = new Benachrichtiger();
                Singleton.Instance.SroLicenseManager = OhneLizenz();

                main.CreateAndActivateForm(typeof(frmJob));

                var liste = (frmJob)main.GetMdiChild(typeof(frmJob), false);
                var grid = C<UltraGrid>(liste, "ueGridDataAllUltraGrid");
                Warten(() => grid.Rows.Count == 2);
                Assert.Equal(new[] { "Lager", "Umsatz" }, grid.Rows.Select(r => ((JobViewModel)r.ListObject).Name).OrderBy(n => n));
            }
        }

        [Fact]
        public void AktivierungNimmtKeinenZuKurzenLizenzcodeAn()
        {
            Singleton.Instance.Einstellung = new Einstellung();
            Singleton.Instance.SroLicenseManager = OhneLizenz();
            Singleton.Instance.SroLicenseManager.CheckLicenseStatus();

            // Not closed: closing it without a passing licence ends the process.
            var dialog = new frmLicenseActivation();
            var code = C<UltraTextEditor>(dialog, "txt_license");
            var freischalten = C<UltraButton>(dialog, "btn_LicenseCodeActivation");

            code.Text = new string('A', 999);
            Assert.False(freischalten.Enabled);
            code.Text = new string('A', 1000);
            Assert.True(freischalten.Enabled);
        }

        /// <summary>The licence manager as the program makes it, with no licence file to find.</summary>
        private static SyreMexManagerPublic<EasyReportLicense> OhneLizenz()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ReportOrganizer.Tests", Guid.NewGuid().ToString("N"));
            return new SyreMexManagerPublic<EasyReportLicense>("easyReport", Path.Combine(dir, "License.fli"), Path.Combine(dir, "public_key.xml"));
        }
    }
}
