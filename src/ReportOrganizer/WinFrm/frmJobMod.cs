/*
 * Edits a Job in a form. It reads a Crystal Reports document's data source connections and its
 * unlinked parameter fields into the job's connection and parameter lists, replacing the entries
 * those lists held. It keeps the grids bound to those lists in step through a chain of binding
 * sources: jobBindingSource feeds the parameter, connection and destination sources, and the
 * active parameter feeds the multiple-value source. The ListChanged and CurrentChanged handlers
 * carry each change down this chain through ListeZeigen, which falls back to the item type when a
 * list is null. At initialisation, the enabled state of the buttons and groups follows the report
 * path and the schedule type that is switched on.
 */
using System;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using ReportOrganizer.Model.Models;
using System.Linq;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;

namespace ReportOrganizer.WinFrm
{
    public partial class frmJobMod : ReportOrganizer.WinFrm.frm, ReportOrganizer.WinFrm.IBenachrichtigbar
    {
        /// <summary>
        /// Backing field for JobBll; the methods below call it directly instead of going through
        /// the property.
        /// </summary>
        private Bll bl;
        private Bll JobBll { get => bl; set => bl = value; }
        /// <summary>
        /// The job being edited. ReadJobConnections and ReadJobParameters read its existing lists
        /// to clear them and set it as the owner of every entry they create.
        /// </summary>
        private Job Job { get; set; }

        private Job OriginalJob { get; set; }

        public milelix.CrystalReportsBurtingManager.CrystalReportsBurstingManagerV3 BurstingManagerV3 { get; set; }

        /// <summary>
        /// Both handled notification kinds end in break, and any other value also leaves the form
        /// unchanged.
        /// </summary>
        public void Benachrichtigen(ReportOrganizer.WinFrm.Benachrichtigungsart benachrichtigungsart)
        {
            switch (benachrichtigungsart)
            {
                case Benachrichtigungsart.NeueDaten:
                    break;
                case Benachrichtigungsart.NeueBerechtigungen:
                    break;
            }
        }
        public bool bJobAktualisierenGeklickt;

        private System.ComponentModel.IContainer components;
        private UltraPanel ultraPanel1;
        private UltraButton ultraButton1;
        private UltraButton ultraButton2;
        private BindingSource jobConnectionBindingSource;
        private UltraTextEditor ultraTextEditor1;
        private UltraTextEditor ultraTextEditor2;
        private UltraTextEditor ultraTextEditor3;
        private UltraTabbedMdiManager ultraTabbedMdiManager1;
        private OpenFileDialog openFileDialog1;
        private UltraButton ultraButton3;
        private UltraGrid ultraGrid1;
        private UltraButton ultraButton4;
        private BindingSource bindingSource1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private UltraTextEditor ultraTextEditor4;
        private UltraTextEditor ultraTextEditor5;
        private UltraTextEditor ultraTextEditor6;
        private UltraTextEditor ultraTextEditor7;
        private UltraTextEditor ultraTextEditor8;
        private UltraTextEditor ultraTextEditor9;
        private UltraGroupBox ultraGroupBox1;
        private UltraGroupBox ultraGroupBox2;
        private UltraLabel ultraLabel1;
        private UltraNumericEditor ultraNumericEditor1;
        private UltraNumericEditor ultraNumericEditor2;
        private UltraLabel ultraLabel2;
        private UltraCheckEditor ultraCheckEditor1;
        private UltraCheckEditor ultraCheckEditor2;
        private UltraCheckEditor ultraCheckEditor3;
        private UltraCheckEditor ultraCheckEditor4;
        private UltraCheckEditor ultraCheckEditor5;
        private UltraCheckEditor ultraCheckEditor6;
        private UltraCheckEditor ultraCheckEditor7;
        private UltraCheckEditor ultraCheckEditor8;
        private UltraCheckEditor ultraCheckEditor9;
        private UltraCheckEditor ultraCheckEditor10;
        private UltraCheckEditor ultraCheckEditor11;
        private UltraCheckEditor ultraCheckEditor12;
        private UltraLabel ultraLabel3;
        private UltraButton ultraButton5;
        private UltraButton ultraButton6;
        private UltraButton ultraButton7;
        private UltraButton ultraButton8;
        private UltraButton ultraButton9;
        private UltraLabel ultraLabel4;
        private UltraGroupBox ultraGroupBox3;
        private UltraLabel ultraLabel5;
        private UltraDateTimeEditor ultraDateTimeEditor1;
        private UltraLabel ultraLabel6;
        private UltraDateTimeEditor ultraDateTimeEditor2;
        private UltraLabel ultraLabel7;
        private UltraDateTimeEditor ultraDateTimeEditor3;
        private UltraCheckEditor ultraCheckEditor13;
        private UltraGrid ultraGrid2;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem4;
        private UltraGroupBox ultraGroupBox4;
        private UltraLabel ultraLabel8;
        private UltraDateTimeEditor ultraDateTimeEditor4;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel10;
        private UltraNumericEditor ultraNumericEditor3;
        private UltraGroupBox ultraGroupBox5;
        private UltraLabel ultraLabel11;
        private UltraLabel ultraLabel12;
        private UltraNumericEditor ultraNumericEditor4;
        private UltraGrid ultraGrid3;
        private UltraButton ultraButton10;
        private UltraButton ultraButton11;
        private UltraButton ultraButton12;
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraTabPageControl ultraTabPageControl5;
        private UltraButton ultraButton13;
        private UltraDateTimeEditor ultraDateTimeEditor5;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private UltraButton ultraButton14;
        private UltraCheckEditor ultraCheckEditor14;
        private UltraCheckEditor ultraCheckEditor15;
        private UltraCheckEditor ultraCheckEditor16;
        private UltraCheckEditor ultraCheckEditor17;
        private UltraCheckEditor ultraCheckEditor18;
        private UltraCheckEditor ultraCheckEditor19;
        private UltraCheckEditor ultraCheckEditor20;
        private UltraPanel ultraPanel2;
        private BindingSource bindingSource2;
        private UltraGroupBox ultraGroupBox6;
        private UltraGroupBox ultraGroupBox7;
        private UltraCheckEditor ultraCheckEditor21;
        private UltraCurrencyEditor ultraCurrencyEditor1;
        private UltraDateTimeEditor ultraDateTimeEditor6;
        private UltraDateTimeEditor ultraDateTimeEditor7;
        private UltraNumericEditor ultraNumericEditor5;
        private UltraNumericEditor ultraNumericEditor6;
        private UltraTextEditor ultraTextEditor10;
        private UltraDateTimeEditor ultraDateTimeEditor8;
        private UltraComboEditor ultraComboEditor1;
        private UltraPictureBox ultraPictureBox1;
        private UltraButton ultraButton15;
        private UltraGroupBox ultraGroupBox8;
        private UltraButton ultraButton16;
        private UltraGrid ultraGrid4;
        private UltraNumericEditor ultraNumericEditor7;
        private BindingSource bindingSource3;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem toolStripMenuItem5;
        private UltraTextEditor ultraTextEditor11;
        private UltraButton ultraButton17;
        private UltraDateTimeEditor ultraDateTimeEditor9;
        private UltraDateTimeEditor ultraDateTimeEditor10;
        private UltraDateTimeEditor ultraDateTimeEditor11;
        private UltraDateTimeEditor ultraDateTimeEditor12;
        private UltraLabel ultraLabel13;
        private UltraLabel ultraLabel14;
        private UltraLabel ultraLabel15;
        private UltraLabel ultraLabel16;
        private UltraButton ultraButton18;
        private UltraTabPageControl ultraTabPageControl6;
        private UltraGroupBox ultraGroupBox9;
        private UltraTextEditor ultraTextEditor12;
        private UltraTextEditor ultraTextEditor13;
        private UltraTextEditor ultraTextEditor14;
        private UltraTextEditor ultraTextEditor15;
        private UltraOptionSet ultraOptionSet1;
        private UltraToolTipManager ultraToolTipManager1;
        private UltraCheckEditor ultraCheckEditor22;
        private UltraDateTimeEditor ultraDateTimeEditor13;
        private UltraLabel ultraLabel17;
        private UltraLabel ultraLabel18;
        private UltraTextEditor ultraTextEditor16;
        private UltraGroupBox ultraGroupBox10;
        private UltraTextEditor ultraTextEditor17;
        private UltraTextEditor ultraTextEditor18;
        private UltraTextEditor ultraTextEditor19;
        private UltraLabel ultraLabel19;
        private RadioButton radioButton6;
        private UltraGroupBox ultraGroupBox11;
        private UltraLabel ultraLabel20;
        private UltraNumericEditor ultraNumericEditor8;
        private UltraCheckEditor ultraCheckEditor23;
        private UltraLabel ultraLabel21;
        private UltraNumericEditor ultraNumericEditor9;
        private UltraLabel ultraLabel22;
        private UltraNumericEditor ultraNumericEditor10;
        private UltraLabel ultraLabel23;
        private UltraNumericEditor ultraNumericEditor11;
        private UltraLabel ultraLabel24;
        private UltraButton ultraButton19;
        private UltraButton ultraButton20;
        private UltraButton ultraButton21;
        private UltraButton ultraButton22;
        private UltraButton ultraButton23;
        private UltraButton ultraButton24;
        private UltraCheckEditor ultraCheckEditor24;
        private UltraCheckEditor ultraCheckEditor25;
        private UltraCheckEditor ultraCheckEditor26;
        private UltraCheckEditor ultraCheckEditor27;
        private UltraCheckEditor ultraCheckEditor28;
        private UltraCheckEditor ultraCheckEditor29;
        private UltraCheckEditor ultraCheckEditor30;
        private UltraCheckEditor ultraCheckEditor31;
        private UltraCheckEditor ultraCheckEditor32;
        private UltraCheckEditor ultraCheckEditor33;
        private UltraCheckEditor ultraCheckEditor34;
        private UltraCheckEditor ultraCheckEditor35;
        private UltraCheckEditor ultraCheckEditor36;
        private UltraCheckEditor ultraCheckEditor37;
        private UltraCheckEditor ultraCheckEditor38;
        private UltraCheckEditor ultraCheckEditor39;
        private UltraCheckEditor ultraCheckEditor40;
        private UltraCheckEditor ultraCheckEditor41;
        private UltraCheckEditor ultraCheckEditor42;
        private UltraDateTimeEditor ultraDateTimeEditor14;
        private UltraLabel ultraLabel25;
        private UltraLabel ultraLabel26;
        private UltraLabel ultraLabel27;
        private UltraDateTimeEditor ultraDateTimeEditor15;
        private UltraNumericEditor ultraNumericEditor12;
        private UltraPictureBox ultraPictureBox2;
        private UltraPictureBox ultraPictureBox3;
        private UltraLabel ultraLabel28;
        private UltraLabel ultraLabel29;
        private UltraCheckEditor ultraCheckEditor43;
        private UltraTabPageControl ultraTabPageControl7;
        private UltraGrid ultraGrid5;
        private UltraButton ultraButton25;
        private UltraGrid ultraGrid6;
        private UltraPanel ultraPanel3;
        private ContextMenuStrip contextMenuStrip4;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private UltraCheckEditor ultraCheckEditor44;
        private UltraButton ultraButton26;
        private UltraTabPageControl ultraTabPageControl8;
        private UltraPanel ultraPanel4;
        private UltraButton ultraButton27;
        private UltraGrid ultraGrid7;
        private ContextMenuStrip contextMenuStrip5;
        private ToolStripMenuItem toolStripMenuItem9;
        private BindingSource bindingSource4;
        private UltraCheckEditor ultraCheckEditor45;
        private UltraLabel ultraLabel30;
        private UltraGroupBox ultraGroupBox12;
        private UltraButton ultraButton28;
        private UltraTextEditor ultraTextEditor20;
        private UltraLabel ultraLabel31;
        private UltraButton ultraButton29;
        private UltraButton ultraButton30;
        private UltraButton ultraButton31;

        /// <summary>
        /// Replaces the job's connection list with one entry per data source connection of the
        /// report and of each of its subreports. All old entries go to bl.DeleteJobConnection
        /// before any new one goes to bl.AddJobConnection, so the new entries do not mix with
        /// earlier ones. Example: a report with one connection and two subreports with one
        /// connection each yields three entries, even when all three name the same server and
        /// database, since equal entries are not merged.
        /// </summary>
        private void ReadJobConnections(ReportDocument reportDocument)
        {
            // A job without a connection list yet skips the clearing step. ToList iterates a
            // snapshot, so changes to Job.JobConnection during the delete calls cannot break the
            // loop.
            if (Job.JobConnection != null)
                foreach (var jobConnection in Job.JobConnection.ToList())
                    bl.DeleteJobConnection(jobConnection);
            foreach (InternalConnectionInfo connection in reportDocument.DataSourceConnections)
            {
                // Server, database, user, password and the integrated-security flag are copied as
                // the report holds them; Job links the entry to the edited job.
                var jobConn = new JobConnection
                {
                    ServerName = connection.ServerName,
                    DatabaseName = connection.DatabaseName,
                    UserID = connection.UserID,
                    Password = connection.Password,
                    IntegratedSecurity = connection.IntegratedSecurity,
                    Job = Job
                };
                bl.AddJobConnection(jobConn);
            }

            // Only reportDocument.Subreports is walked, and each subreport contributes just its
            // own DataSourceConnections, built the same way as the main report's entries.
            foreach (ReportDocument subreport in reportDocument.Subreports)
            {
                foreach (InternalConnectionInfo connection in subreport.DataSourceConnections)
                {
                    var jobConn = new JobConnection
                    {
                        DatabaseName = connection.DatabaseName,
                        IntegratedSecurity = connection.IntegratedSecurity,
                        Password = connection.Password,
                        ServerName = connection.ServerName,
                        UserID = connection.UserID,
                        Job = Job
                    };
                    bl.AddJobConnection(jobConn);
                }
            }
            // false means the item shape is unchanged and only the rows are, so bound grids
            // re-read the list without rebuilding their columns.
            jobConnectionBindingSource.ResetBindings(false);
        }
        /// <summary>
        /// Replaces the job's parameters with one entry per unlinked parameter field of the report.
        /// The multiple values of each old parameter are deleted before the parameters themselves,
        /// so no value entry is left referring to a parameter that is already gone.
        /// </summary>
        private void ReadJobParameters(ReportDocument reportDocument)
        {
            if (Job.JobParameter != null)
            {
                // Both loops run over ToList snapshots, so the deletions cannot disturb the
                // enumeration of the live collections.
                foreach (var item3 in Job.JobParameter.ToList())
                {
                    foreach (var item1 in item3.JobParameterMultipleValue.ToList())
                        bl.DeleteJobParameterMultipleValue(item1);
                }
                foreach (var item2 in Job.JobParameter.ToList())
                    bl.DeleteJobParameter(item2);
            }

            // DataDefinition.ParameterFields also lists subreport parameters. Linked ones take
            // their value from a main-report field when the report runs, so they need no entry of
            // their own and are skipped.
            foreach (ParameterFieldDefinition parameter in reportDocument.DataDefinition.ParameterFields)
                if (!parameter.IsLinked())
                {
                    // Type and DiscreteOrRangeKind are stored as the names of the Crystal enum
                    // values; for example, a text parameter's value kind becomes
                    // "StringParameter". Optional records whether the prompt may be left empty.
                    var jobParameter = new JobParameter
                    {
                        Name = parameter.Name,
                        ReportName = parameter.ReportName,
                        Type = parameter.ParameterValueKind.ToString(),
                        EnableAllowMultipleValue =
                            parameter.EnableAllowMultipleValue,
                        DiscreteOrRangeKind = parameter.DiscreteOrRangeKind.ToString(),
                        Optional = parameter.IsOptionalPrompt
                    };
                    jobParameter.Job = Job;
                    bl.AddJobParameter(jobParameter);
                }
            jobConnectionBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Reads parameters only; connections are read separately through ReadJobConnections or
        /// PresetSow.
        /// </summary>
        private void AlleCrystalParametersInJob(ReportDocument reportDocument)
        {
            ReadJobParameters(reportDocument);
        }

        /// <summary>
        /// Reads the report's connections, then shows the job as changed by the template.
        /// </summary>
        private void PresetSow(ReportDocument reportDocument)
        {
            // Parameters are not touched here; only the connection list is rebuilt.
            ReadJobConnections(reportDocument);
            // Resetting jobBindingSource raises its ListChanged, which makes
            // jobBindingSource_ListChanged rebind the parameter, connection and destination lists.
            jobBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Tabs whose list is empty are shown grey.
        /// </summary>
        private void EmptyTabsAusgrauen()
        {
            // The counts are read without a null check, so all three lists must exist when this
            // runs. The method only ever sets grey, so a tab stays grey after its list gains items
            // unless other code changes the colour.
            if (Job.JobParameter.Count == 0)
                tabSteuerung.Tabs["Execution"].Appearance.ForeColor = System.Drawing.Color.Gray;
            if (Job.JobConnection.Count == 0)
                tabSteuerung.Tabs["ExportFormat"].Appearance.ForeColor = System.Drawing.Color.Gray;
            if (Job.JobDestination.Count == 0)
                tabSteuerung.Tabs["Destination"].Appearance.ForeColor = System.Drawing.Color.Gray;
        }

        /// <summary>
        /// Shows the value editors of the parameter in the active row.
        /// </summary>
        private void FileChanged()
        {
            JobParameterFilter();
        }

        /// <summary>
        /// Brings the controls in line with the loaded values: feature switches first, then the
        /// schedule group, then the enabled state of the save buttons.
        /// </summary>
        private void frmJobMod_Init()
        {
            FeaturesFreigabe();
            // Enables the group of the schedule type that is switched on (all stay off when none is).
            anyMonth_CheckedChanged(new Control[] { chkEveryMinute, chkHourly, chkDay, chkDaily, chkMonthly, chkSec }.FirstOrDefault(c => ((UltraCheckEditor)c).Checked), null);
            SpeicherBtn_NF_ermitteln();
        }

        /// <summary>
        /// Runs the click handler with a null sender and null event args, so that handler must not
        /// read either argument.
        /// </summary>
        private void frmExcludeDays_Select()
        {
            EditExcludeDates_Click(null, null);
        }

        /// <summary>
        /// A job can only be saved once it names its report file.
        /// </summary>
        private void SpeicherBtn_NF_ermitteln()
        {
            // Whitespace does not count as a path: a path of three spaces trims to length 0 and
            // disables both buttons. The chained assignment gives btnOK the same value as
            // btnSpeichern.
            btnOK.Enabled = btnSpeichern.Enabled = uitbDateipfad.Text.Trim().Length > 0;
        }

        /// <summary>
        /// The parameter, connection and destination grids show the lists of the job in jobBindingSource;
        /// a reset of jobBindingSource shows their current content.
        /// </summary>
        private void jobBindingSource_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // When jobBindingSource has no valid current item, job is null. Each list then falls
            // back to its item type in ListeZeigen, so the three grids show empty but keep their
            // columns.
            var job = Aktuell(jobBindingSource) as Job;
            ListeZeigen(jobParameterBindingSource, job?.JobParameter, typeof(JobParameter));
            ListeZeigen(jobConnectionBindingSource, job?.JobConnection, typeof(JobConnection));
            ListeZeigen(jobDestinationBindingSource, job?.JobDestination, typeof(JobDestination));
        }

        /// <summary>
        /// A reset of the parameter list may leave the position unchanged and then raise no
        /// CurrentChanged. Forwarding here makes the multiple-value grid follow every change of the
        /// parameter list.
        /// </summary>
        private void jobParameterBindingSource_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            jobParameterBindingSource_CurrentChanged(sender, e);
        }

        /// <summary>
        /// The multiple-value grid shows the values of the active parameter.
        /// </summary>
        private void jobParameterBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // With no active parameter (an empty list or an invalid position) this passes null,
            // which ListeZeigen turns into an empty list typed as JobParameterMultipleValue.
            ListeZeigen(jobParameterMultipleValueBindingSource, (Aktuell(jobParameterBindingSource) as JobParameter)?.JobParameterMultipleValue, typeof(JobParameterMultipleValue));
        }

        /// <summary>
        /// The current item, or null while the position is outside the list (mono's Current throws then).
        /// </summary>
        private static object Aktuell(BindingSource bindingSource)
        {
            // Example: Count 3 with Position 3, or an empty source with Position -1, both return
            // null; Position 0 to 2 returns Current.
            return bindingSource.Position >= 0 && bindingSource.Position < bindingSource.Count ? bindingSource.Current : null;
        }

        /// <summary>
        /// Binds bindingSource to liste, or to typ when liste is null; a BindingSource given a Type
        /// shows an empty list with that type's properties, so grids keep their columns. If the
        /// data source already is liste, only ResetBindings(false) runs, and the grid re-reads its
        /// rows without a full rebind. Because typeof yields one Type object per type, two null
        /// lists in a row also take the reset branch.
        /// </summary>
        private static void ListeZeigen(BindingSource bindingSource, object liste, Type typ)
        {
            if (liste == null)
                liste = typ;
            if (bindingSource.DataSource != liste)
                bindingSource.DataSource = liste;
            else
                bindingSource.ResetBindings(false);
        }
    }
}
