/*
 * Shows a dialog with four buttons, each of which creates an active daily job for a bundled sample
 * report file. The file is the 32-bit or the _x64 variant, chosen by the Bit setting. fAddReport
 * disables the form and checks the allowed job count. It then builds and saves the job through the
 * business layer, refreshes it in the manager and notifies other windows of a new job. The form is
 * re-enabled afterwards, including when the job limit check fails.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Infragistics.Win.Misc;

using ReportOrganizer.Model.Models;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Report-Samples anzeigen
    /// </summary>
    public partial class frmReportSamples : frm
    {
        public void fAddReport(string szSourceFile)
        {
            // Disabling the form blocks further button clicks while the job is being created.
            Enabled = false;
            // If the check returns false, no job is created, and the form is re-enabled here
            // because this return lies outside the finally block.
            if (!milelix.SroService.SroService.PrüfeAnzahlErlauberJobs())
            {
                Enabled = true;
                return;
            }

            try
            {
            using (ReportOrganizerManager manager = new ReportOrganizerManager(Singleton.Instance.Einstellung.ConnectionString))
            {
                using (ReportOrganizer.Bll bll = new ReportOrganizer.Bll(Singleton.Instance.Einstellung.ConnectionString))
                {
                    Job j = bll.NewDefaultJob();
                    // The sample path is relative, so it is resolved against the application's
                    // start directory, independent of the current working directory.
                    j.SourceFile = System.IO.Path.Combine(Application.StartupPath, szSourceFile);
                    j.Name = Path.GetFileNameWithoutExtension(j.SourceFile);
                    j.Description = "Importwizard ausgelöst";

                    j.MailSubject = Path.GetFileNameWithoutExtension(j.SourceFile);
                    j.MailTextHml = Path.GetFileNameWithoutExtension(j.SourceFile);
                    j.Active = true;
                    j.Daily_IsDaily = true;
                    // The next export time is computed from the job as configured so far, so
                    // Daily_IsDaily is set before this call.
                    j.DatumNextExportAfter = manager.CalculateNextDelivery(j, DateTime.Now);

                    bll.AddJob(j);
                    // The job is saved before JobAktualisieren, which is then called with j.ID.
                    SaveChanges(bll);

                    manager.JobAktualisieren(j.ID);
                }
            }

            // Reached only when creating and saving the job threw no exception.
            Singleton.Instance.FensterBenachrichtiger.Benachrichtigen(Benachrichtigungsart.NeuerJob);
            }
            finally
            {
                Enabled = true;
            }
        }

        public frmReportSamples()
        {
            InitializeComponent();
        }

        private void frm_Load(object sender, EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.Cancel;
        }

        private void btnBsp1_Click(object sender, EventArgs e)
        {
            // Any Bit value other than 32 selects the _x64 sample file.
            if (Singleton.Instance.Einstellung.Bit == 32)
                fAddReport(@"Report-Samples\Bericht 1.rpt");
            else
                fAddReport(@"Report-Samples\Bericht 1_x64.rpt");
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            if (Singleton.Instance.Einstellung.Bit == 32) fAddReport(@"Report-Samples\Bericht 2.rpt");
            else fAddReport(@"Report-Samples\Bericht 2_x64.rpt");
        }

        private void ultraButton3_Click(object sender, EventArgs e)
        {
            if (Singleton.Instance.Einstellung.Bit == 32) fAddReport(@"Report-Samples\Bericht 3.rpt");
            else fAddReport(@"Report-Samples\Bericht 3_x64.rpt");
        }

        private void ultraButton2_Click(object sender, EventArgs e)
        {
            if (Singleton.Instance.Einstellung.Bit == 32) fAddReport(@"Report-Samples\Bericht 4.rpt");
            else fAddReport(@"Report-Samples\Bericht 4_x64.rpt");
        }
    }
}
