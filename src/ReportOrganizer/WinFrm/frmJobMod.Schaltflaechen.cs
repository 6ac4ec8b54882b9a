/*
 * Event handlers for the job edit dialog, all working on the shared Job object. Load fills the
 * dynamic parameter combo, binds the recipient and connection grids, and shows the bursting and
 * data-driven panels according to the job's flags. Most buttons change Job directly and then call
 * jobBindingSource.ResetBindings(false) so the bound controls show the new values. Recipient and
 * connection edits open a child dialog, act on its result and dispose it afterwards. OK runs
 * SecondCheck first, rewrites ExcludeDays, saves and then sets DialogResult, which closes the
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ReportOrganizer.Model;
using ReportOrganizer.Model.Models;
using milelix.SroService;
using Infragistics.Win.UltraWinGrid;

namespace ReportOrganizer.WinFrm
{
    public partial class frmJobMod : frm, IBenachrichtigbar
    {
        /// <summary>
        /// Runs frmJobMod_Init before filling and binding any controls.
        /// </summary>
        void frmJobMod_Load(Object s, EventArgs e)
        {
            frmJobMod_Init();

            // A null value with empty text gives the combo a blank choice, so no parameter value
            // can be selected.
            this.cboDynamicParameterValue.Items.Add(null, "");
            this.cboDynamicParameterValue.Items.Add(((int)1).ToString(), ((int)1).ToString());
            this.cboDynamicParameterValue.Items.Add(((int)2).ToString(), ((int)2).ToString());
            this.cboDynamicParameterValue.Items.Add(((int)3).ToString(), ((int)3).ToString());
            this.cboDynamicParameterValue.Items.Add(((int)4).ToString(), ((int)4).ToString());
            this.cboDynamicParameterValue.Items.Add(((int)5).ToString(), ((int)5).ToString());
            this.cboDynamicParameterValue.Items.Add(((int)6).ToString(), ((int)6).ToString());
            this.cboDynamicParameterValue.Items.Add(((int)7).ToString(), ((int)7).ToString());
            this.cboDynamicParameterValue.Items.Add(((int)8).ToString(), ((int)8).ToString());
            this.cboDynamicParameterValue.Items.Add(((int)9).ToString(), ((int)9).ToString());
            this.cboDynamicParameterValue.Items.Add(((int)10).ToString(), ((int)10).ToString());
            this.cboDynamicParameterValue.Items.Add(((int)11).ToString(), ((int)11).ToString());
            this.cboDynamicParameterValue.Items.Add(((int)12).ToString(), ((int)12).ToString());
            this.cboDynamicParameterValue.Items.Add(((int)13).ToString(), ((int)13).ToString());
            this.cboDynamicParameterValue.Items.Add(((int)14).ToString(), ((int)14).ToString());
            this.cboDynamicParameterValue.Items.Add(((int)15).ToString(), ((int)15).ToString());
            this.cboDynamicParameterValue.Items.Add(((int)16).ToString(), ((int)16).ToString());

            // Binds the grid before auto-resizing so that column widths are measured against the
            // loaded rows.
            this.dtgRecipient.DataBind();
            this.dtgRecipient.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);

            this.dtgConnection.DataBind();
            this.dtgConnection.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);

            ((UltraGridBase)this.dtgBurstingParameter).DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ((UltraGridBase)this.dtgBurstingParameter).DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.None;

            ((UltraGridBase)this.dtgBurstingDaten).DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ((UltraGridBase)this.dtgBurstingDaten).DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.None;

            // Only the panels that match the job's kind stay visible; a job with neither flag
            // shows neither panel.
            pnlBursting.Visible = Job.IsBursting;          // Just Visible for Bursting

            pnlDataDriven.Visible = Job.IsDataDriven;    // Just Visible for DataDriven
        }

        /// <summary>
        /// Nothing is saved and the dialog stays open when SecondCheck fails or the user declines
        /// one of its warnings.
        /// </summary>
        void btnOK_Click(object sender, EventArgs e)
        {
            if (SecondCheck() == false)
                return;

            // Parses the ExcludeDays text into dates and writes it back in the text form that
            // ExcludeDates_GetText produces, so the stored value follows that format.
            Job.ExcludeDays = SroService.ExcludeDates_GetText(SroService.ExcludeDates_GetDates(Job.ExcludeDays));

            // Saving happens before DialogResult is set, because setting it closes the modal
            // dialog.
            Speichern();

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Validates the Sec schedule and returns true at once when Sec_IsSec is not true. The
        /// checks run in order: at least one month, at least one weekday, EXDOM and LDOFM not both
        /// set, then two confirmation warnings. The lists only count the checked months and days.
        /// Example: EXDOM is set and only Monday to Friday are checked, so the count is 5, not 7,
        /// and a question appears; any answer other than OK returns false.
        /// </summary>
        bool SecondCheck()
        {
            if (Job.Sec_IsSec == true)
            {
                var foundedWeekMonth = new List<int>();

                if (Job.Sec_Jan == true)
                    foundedWeekMonth.Add(1);

                if (Job.Sec_Feb == true)
                    foundedWeekMonth.Add(2);

                if (Job.Sec_Mar == true)
                    foundedWeekMonth.Add(3);

                if (Job.Sec_Apr == true)
                    foundedWeekMonth.Add(4);

                if (Job.Sec_May == true)
                    foundedWeekMonth.Add(5);

                if (Job.Sec_Jun == true)
                    foundedWeekMonth.Add(6);

                if (Job.Sec_Jul == true)
                    foundedWeekMonth.Add(7);

                if (Job.Sec_Aug == true)
                    foundedWeekMonth.Add(8);

                if (Job.Sec_Sep == true)
                    foundedWeekMonth.Add(9);

                if (Job.Sec_Oct == true)
                    foundedWeekMonth.Add(10);

                if (Job.Sec_Nov == true)
                    foundedWeekMonth.Add(11);

                if (Job.Sec_Dec == true)
                    foundedWeekMonth.Add(12);

                // No month checked means a Sec job could never run, so it is rejected with a
                // message.
                if (foundedWeekMonth.Count == 0)
                {
                    frmMessageBox.ShowDialog("Please activate at least one month!");
                    return false;
                }

                var foundedWeekDay = new List<int>();

                if (Job.Sec_Mo == true)
                    foundedWeekDay.Add(1);

                if (Job.Sec_Tu == true)
                    foundedWeekDay.Add(2);

                if (Job.Sec_We == true)
                    foundedWeekDay.Add(3);

                if (Job.Sec_Th == true)
                    foundedWeekDay.Add(4);

                if (Job.Sec_Fr == true)
                    foundedWeekDay.Add(5);

                if (Job.Sec_Sa == true)
                    foundedWeekDay.Add(6);

                if (Job.Sec_Su == true)
                    foundedWeekDay.Add(7);

                if (foundedWeekDay.Count == 0)
                {
                    frmMessageBox.ShowDialog("Please activate at least one weekday!");
                    return false;
                }

                // A non-null EXDOM combined with LDOFM is rejected outright, not merely warned
                // about.
                if (Job.Sec_EXDOM != null && Job.Sec_LDOFM == true)
                {
                    frmMessageBox.ShowDialog("Please activate only 'EXDOM' or 'LDOFM'!");
                    return false;
                }

                // The warning appears only when fewer than all seven weekdays are checked; with
                // all seven checked, the weekday choice cannot conflict with EXDOM.
                if (Job.Sec_EXDOM != null && foundedWeekDay.Count != 7)
                {
                    if (frmMessageBox.ShowDialog("WARNING!!'EXDOM' takes precedence oger 'days of the week'  !", frmMessageBox.eTyps.Frage) != DialogResult.OK)
                        return false;
                }

                if (Job.Sec_LDOFM == true && foundedWeekDay.Count != 7)
                {
                    if (frmMessageBox.ShowDialog("WARNING!!'LDOFM' takes precedence oger 'weekly' when 'weeks of the month' are activated ", frmMessageBox.eTyps.Frage) != DialogResult.OK)
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Copies values from the job into the settings object returned by JobBll.GetSetting. A
        /// null job field leaves the matching setting unchanged. Example: a SourceFile of
        /// C:\Reports\a.rdl stores C:\Reports as LastReportFolder.
        /// </summary>
        void StandardVerzeichnisseUebernehmen()
        {
            Setting Setting = JobBll.GetSetting();

            if (Job.SourceFile != null)
                Setting.LastReportFolder = Path.GetDirectoryName(Job.SourceFile);

            if (Job.MailFrom != null)
                Setting.LastFromEmail = Job.MailFrom;

            if (Job.MailTo != null)
                Setting.LastToEmail = Job.MailTo;
        }

        void btnCancel_Click(Object s, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Saves without closing the dialog; the bindings are refreshed so the controls show the
        /// saved state.
        /// </summary>
        void btnSpeichern_Click(Object s, EventArgs e)
        {
            Speichern();
            jobBindingSource.ResetBindings(false);
        }

        void btnWeitere_Click(Object s, EventArgs e)
        {
            JobAktualisieren();
        }

        /// <summary>
        /// The destination is built with the job's defaults but is added to Job.JobDestination only
        /// when the child dialog returns OK. On cancel it is discarded.
        /// </summary>
        void btnNeuEmpfaenger_Click(Object s, EventArgs e)
        {
            var JobDestination = JobBll.NewDefaultJobDestination(Job);

            var f = new frmJobModDestMod();
            f.Neu(JobDestination);

            if (f.ShowDialog() == DialogResult.OK)
            {
                Job.JobDestination.Add(JobDestination);
                jobBindingSource.ResetBindings(false);
            }

            f.Dispose();

            return;
        }

        /// <summary>
        /// Opens one dialog per selected row, one after another, so selecting three rows shows
        /// three dialogs in turn.
        /// </summary>
        void btnBearbeitenEmpfaenger_Click(Object s, EventArgs e)
        {
            foreach (UltraGridRow Drw in this.dtgRecipient.Selected.Rows)
            {
                var JobDestination = (JobDestination)Drw.ListObject;

                var f = new frmJobModDestMod();

                // The bursting context menu is attached to the file name editor only when bursting
                // parameters exist.
                if (BurstingManagerV3 != null && BurstingManagerV3.Parameters.Count > 0)
                    f.szFileNameUltraTextEditor.ContextMenuStrip = this.cmsBursting;

                f.Bearbeiten(JobDestination);

                // Bindings are refreshed only after an OK result.
                if (f.ShowDialog() == DialogResult.OK)
                    jobBindingSource.ResetBindings(false);

                f.Dispose();
            }

            return;
        }

        /// <summary>
        /// Deletes every selected destination through JobBll and refreshes the bindings once after
        /// the loop instead of once per row.
        /// </summary>
        void btnLoeschenEmpfaenger_Click(Object s, EventArgs e)
        {
            foreach (UltraGridRow Drw in this.dtgRecipient.Selected.Rows)
            {
                var JobDestination = (JobDestination)Drw.ListObject;

                JobBll.DeleteJobDestination(JobDestination);
            }

            jobBindingSource.ResetBindings(false);
            return;
        }

        void btnJanuar_Click(Object s, EventArgs e)
        {
            // The new value is the negation of January's current state, with null counted as
            // false. Example: January true and February false gives false for all three months, so
            // the first quarter stays in step.
            bool NeuerWert = !((bool)(Job.Monthly_Month_Jan == true));

            Job.Monthly_Month_Jan = NeuerWert;
            Job.Monthly_Month_Feb = NeuerWert;
            Job.Monthly_Month_Mar = NeuerWert;

            jobBindingSource.ResetBindings(false);
        }

        void btnApril_Click(Object s, EventArgs e)
        {
            bool NeuerWert = !((bool)(Job.Monthly_Month_Apr == true));

            Job.Monthly_Month_Apr = NeuerWert;
            Job.Monthly_Month_May = NeuerWert;
            Job.Monthly_Month_Jun = NeuerWert;

            jobBindingSource.ResetBindings(false);
        }

        void btnJuli_Click(Object s, EventArgs e)
        {
            bool NeuerWert = !((bool)(Job.Monthly_Month_Jul == true));

            Job.Monthly_Month_Jul = NeuerWert;
            Job.Monthly_Month_Aug = NeuerWert;
            Job.Monthly_Month_Sep = NeuerWert;

            jobBindingSource.ResetBindings(false);
        }

        void btnOktober_Click(Object s, EventArgs e)
        {
            bool NeuerWert = !((bool)(Job.Monthly_Month_Oct == true));

            Job.Monthly_Month_Oct = NeuerWert;
            Job.Monthly_Month_Nov = NeuerWert;
            Job.Monthly_Month_Dec = NeuerWert;

            jobBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Uses January alone as the reference for all twelve months, so a mixed selection becomes
        /// uniform in a single click.
        /// </summary>
        void btnAllesMonate_Click(Object s, EventArgs e)
        {
            bool NeuerWert = !((bool)(Job.Monthly_Month_Jan == true));

            Job.Monthly_Month_Jan = NeuerWert;
            Job.Monthly_Month_Feb = NeuerWert;
            Job.Monthly_Month_Mar = NeuerWert;
            Job.Monthly_Month_Apr = NeuerWert;
            Job.Monthly_Month_May = NeuerWert;
            Job.Monthly_Month_Jun = NeuerWert;
            Job.Monthly_Month_Jul = NeuerWert;
            Job.Monthly_Month_Aug = NeuerWert;
            Job.Monthly_Month_Sep = NeuerWert;
            Job.Monthly_Month_Oct = NeuerWert;
            Job.Monthly_Month_Nov = NeuerWert;
            Job.Monthly_Month_Dec = NeuerWert;

            jobBindingSource.ResetBindings(false);
        }

        void btnBearbeitenConOver_Click(Object s, EventArgs e)
        {
            // Without an active row there is nothing to edit, and the method returns quietly.
            if (this.dtgConnection.ActiveRow == null)
                return;

            // The dialog receives the row's JobConnection object itself, and the bindings are not
            // reset afterwards.
            var JobConnection = (JobConnection)this.dtgConnection.ActiveRow.ListObject;

            var f = new frmJobModConMod();
            f.JobConnectionOverride = JobConnection;

            if (f.ShowDialog() == DialogResult.OK)
            {
            }

            f.Dispose();
        }

        /// <summary>
        /// Passes null arguments, which the target handler never reads.
        /// </summary>
        void dtgConnection_DoubleClickRow(Object s, DoubleClickRowEventArgs e)
        {
            btnBearbeitenConOver_Click(null, null);
            return;
        }

        /// <summary>
        /// Double-clicking a recipient edits every selected row, not only the clicked one.
        /// </summary>
        void dtgRecipient_DoubleClickRow(Object s, DoubleClickRowEventArgs e)
        {
            btnBearbeitenEmpfaenger_Click(null, null);
            return;
        }

        void btnExcludeDays_Click(Object s, EventArgs e)
        {
            frmExcludeDays_Select();
            return;
        }

        /// <summary>
        /// Makes the schedule-type checkboxes mutually exclusive by clearing each type's flag
        /// except the sender's. Example: clicking chkDaily sets EveryMinute, Hourly, Day, Monthly
        /// and Sec to false and leaves Daily_IsDaily untouched.
        /// </summary>
        void anyMonth_CheckedChanged(Object s, EventArgs e)
        {
            if (s != chkEveryMinute) Job.EveryMinute_IsEveryMinute = false;
            if (s != chkHourly) Job.Hourly_IsHourly = false;
            if (s != chkDay) Job.Day_IsDay = false;
            if (s != chkDaily) Job.Daily_IsDaily = false;
            if (s != chkMonthly) Job.Monthly_IsMonthly = false;
            if (s != chkSec) Job.Sec_IsSec = false;

            // Each group box is enabled from its checkbox's current Checked state, so only the
            // selected type's options can be edited.
            grpEveryMinute.Enabled = chkEveryMinute.Checked;
            grpHourly.Enabled = chkHourly.Checked;
            grpDay.Enabled = chkDay.Checked;
            grpDaily.Enabled = chkDaily.Checked;
            grpMonthly.Enabled = chkMonthly.Checked;
            grpSec.Enabled = chkSec.Checked;
        }

        void btnWD_Click(Object s, EventArgs e)
        {
            // Monday's state decides the toggle for all seven days: a null or false Monday turns
            // all of them on.
            bool NeuerWert = !((bool)(Job.Daily_Weekday_Monday == true));

            Job.Daily_Weekday_Monday = NeuerWert;
            Job.Daily_Weekday_Tuesday = NeuerWert;
            Job.Daily_Weekday_Wednesday = NeuerWert;
            Job.Daily_Weekday_Thursday = NeuerWert;
            Job.Daily_Weekday_Friday = NeuerWert;
            Job.Daily_Weekday_Saturday = NeuerWert;
            Job.Daily_Weekday_Sunday = NeuerWert;

            jobBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Browsing and double-clicking a parameter row both go through FileChanged.
        /// </summary>
        void btnBlaättern_Click(Object s, EventArgs e)
        {
            FileChanged();
        }

        void dtgParam_DoubleClickRow(Object s, DoubleClickRowEventArgs e)
        {
            FileChanged();
        }
    }
}
