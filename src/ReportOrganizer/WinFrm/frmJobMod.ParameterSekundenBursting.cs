/*
 * Handles the job editor form's events for parameter values, interval fields, weekday and month
 * flags, the source file and bursting setup. Most handlers write straight into the shared Job
 * object or the active JobParameter, then call ResetBindings on jobBindingSource or
 * jobParameterBindingSource so bound controls show the change, and many end with
 * SpeicherBtn_NF_ermitteln. JobParameterFilter picks which value editors show for the current
 * parameter's Type, and the multiple-value handlers add to or delete from that parameter's value
 * list, with the Enter-key handlers reusing the double-click handler. The interval handlers keep
 * Job.Sec_Sec in seconds and mirror it into the minute, hour and day boxes. btnAuswaehlen_Click
 * loads the report, and when bursting is ready it fills the bursting grids and a context menu that
 * cmsBurstingClick uses to insert parameter names into the mail fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ReportOrganizer.Model;
using ReportOrganizer.Model.Models;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Shared;
using System.Data.Entity;
using System.Linq;
using Newtonsoft.Json;

namespace ReportOrganizer.WinFrm
{
    public partial class frmJobMod : frm, IBenachrichtigbar
    {
        /// <summary>
        /// Shapes the value editors for the parameter in jobParameterBindingSource.Current. It
        /// works in two passes: it first hides every editor and disables all three groups, then
        /// turns on only what the Type and the range or multi-value flags call for. A Type not
        /// named in the switch leaves every editor hidden and every group disabled.
        /// </summary>
        private void JobParameterFilter()
        {
            // With no active parameter row there is nothing to configure, and the current editor
            // layout is left as it was.
            if (dtgParam.ActiveRow == null)
                return;

            // The record comes from the binding source, not from the grid row; this only works
            // while the grid's active row and the binding source's Current are kept in step.
            var recordOut = (JobParameter) jobParameterBindingSource.Current;

            // Hiding everything first is needed because the editor left visible by the previous
            // parameter would otherwise stay on screen next to the new one.
            chkWertBool.Visible = false;
            curWertCurrency.Visible = false;
            dateWertDateTime.Visible = false;
            dateWertDate.Visible = false;
            numWertNumber.Visible = false;
            txtWertString.Visible = false;
            timeWertTime.Visible = false;
            dateWertDateVon.Visible = false;
            dateWertDateBis.Visible = false;
            dateWertDateTimeVon.Visible = false;
            dateWertDateTimeBis.Visible = false;
            lblWertDateVon.Visible = false;
            lblWertDateBis.Visible = false;
            lblWertDateTimeVon.Visible = false;
            lblWertDateTimeBis.Visible = false;

            grpWert.Enabled = false;
            grpDynamischesDatum.Enabled = false;
            grpMehrfachwerte.Enabled = false;

            txtMultipleValue.Visible = false;
            numMultipleValue.Visible = false;

            // The type names are compared as exact, case-sensitive strings, so "bool" or "string"
            // would fall through to no case.
            switch (recordOut.Type)
            {
                case "Bool":
                    chkWertBool.Visible = true;
                    grpWert.Enabled = true;
                    break;
                case "Currency":
                    curWertCurrency.Visible = true;
                    grpWert.Enabled = true;
                    break;
                case "DateTime":
                    grpWert.Enabled = true;
                    // Range parameters get two pairs of from/to editors. Discrete ones get a
                    // single editor, and grpDynamischesDatum is enabled only then.
                    if (recordOut.DiscreteOrRangeKind == "Range")
                    {
                        dateWertDateTimeVon.Visible = true;
                        dateWertDateTimeBis.Visible = true;
                        lblWertDateTimeVon.Visible = true;
                        lblWertDateTimeBis.Visible = true;
                    }
                    else
                    {
                        grpDynamischesDatum.Enabled = true;
                        dateWertDateTime.Visible = true;
                    }
                    break;
                case "Date":
                    grpWert.Enabled = true;
                    if (recordOut.DiscreteOrRangeKind == "Range")
                    {
                        dateWertDateVon.Visible = true;
                        dateWertDateBis.Visible = true;
                        lblWertDateVon.Visible = true;
                        lblWertDateBis.Visible = true;
                    }
                    else
                    {
                        dateWertDate.Visible = true;
                        grpDynamischesDatum.Enabled = true;
                    }
                    break;
                case "Number":
                    numWertNumber.Visible = true;
                    // Multi-value parameters enable the list controls (grpMehrfachwerte and the input
                    // box) in place of grpWert.
                    if(recordOut.EnableAllowMultipleValue)
                    {
                        grpMehrfachwerte.Enabled = true;
                        numMultipleValue.Visible = true;
                    }
                    else
                    {
                        grpWert.Enabled = true;
                    }
                    break;
                case "String":
                    txtWertString.Visible = true;
                    if(recordOut.EnableAllowMultipleValue)
                    {
                        txtMultipleValue.Visible = true;
                        grpMehrfachwerte.Enabled = true;
                    }
                    else
                    {
                        grpWert.Enabled = true;
                    }
                    break;
                case "Time":
                    timeWertTime.Visible = true;
                    grpWert.Enabled = true;
                    break;
            }

            // These nullable and three-state settings are only switched on here and nowhere in
            // this method switched back off.
            if (recordOut.Optional == true)
            {

                chkWertBool.ThreeState = true;

                numWertNumber.Nullable = true;
                timeWertTime.Nullable = true;
            }
        }

        private void MultipleValuesGrid_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Coming to the Execution tab selects the first parameter row and refreshes the parameter
        /// bindings, so the value editors show that row's data. Each of the two tabs also has its
        /// custom fore color cleared when it is opened.
        /// </summary>
        private void tabSteuerung_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if(e.Tab.Key == "Execution")
            {
                if (dtgParam.Rows.Count > 0)
                {
                    // Selection is cleared first so that only the first row stays selected rather
                    // than being added to an older selection.
                    dtgParam.Selected.Rows.Clear();
                    dtgParam.Rows[0].Selected = true;

                    jobParameterBindingSource.ResetBindings(false);
                }

                tabSteuerung.Tabs["Execution"].Appearance.ResetForeColor();           
            }

            if(e.Tab.Key == "ExportFormat")
            {
                tabSteuerung.Tabs["ExportFormat"].Appearance.ResetForeColor();   
            }
        }

        /// <summary>
        /// Lets the user pick a report file and stores its path as Job.SourceFile, then calls
        /// JobAktualisieren.
        /// </summary>
        private void btnNach_Click(object sender, EventArgs e)
        {
            // Clearing FileName keeps the dialog from opening with the previously chosen file
            // already filled in.
            ofdBericht.FileName = "";
            if (ofdBericht.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(ofdBericht.FileName))
                {

                    Job.SourceFile = ofdBericht.FileName;


                    // Name, mail subject and mail text are only filled when still null, and get
                    // the file name without its extension; for example, a chosen file
                    // "C:\r\Sales.rpt" gives "Sales". Values already set are kept.
                    if(Job.Name == null)
                        Job.Name = Path.GetFileNameWithoutExtension(ofdBericht.FileName);

                    if(Job.MailSubject == null)
                        Job.MailSubject = Path.GetFileNameWithoutExtension(ofdBericht.FileName);

                    if(Job.MailTextHml == null)
                        Job.MailTextHml = Path.GetFileNameWithoutExtension(ofdBericht.FileName);
                    
                    JobAktualisieren();
                }
            }
        }

        /// <summary>
        /// Deletes every selected row of the multiple-value grid through JobBll. It returns
        /// early when that grid has no active row. The parameter's ActiveRow is read on each pass
        /// but not used.
        /// </summary>
        private void fugeParameterHinzu_Click(object sender, EventArgs e)
        {
            // Without an active row in the values grid the method stops, even if rows are
            // selected.
            if (dtgMultipleValues.ActiveRow == null)
                return;

            foreach(UltraGridRow row in dtgMultipleValues.Selected.Rows)
            {
                var recordOut = (JobParameter)dtgParam.ActiveRow.ListObject;
                var selectObj = (JobParameterMultipleValue)row.ListObject;

                JobBll.DeleteJobParameterMultipleValue(selectObj);
            }

            // Refreshing the parameter bindings makes the values grid show the list after the
            // deletes.
            jobParameterBindingSource.ResetBindings(false);

            SpeicherBtn_NF_ermitteln();

        }

        /// <summary>
        /// Appends one value to the active parameter's list. It assumes dtgParam.ActiveRow is not
        /// null. Duplicate values are not checked and are added again.
        /// </summary>
        private void AddSoloValue(string value)
        {

            // The new value goes straight into the parameter's JobParameterMultipleValue
            // collection, and the binding reset makes it appear in the grid; no database call is
            // made here.
            var recordOut = (JobParameter)dtgParam.ActiveRow.ListObject;

            JobParameterMultipleValue recordInn = new JobParameterMultipleValue();

            recordInn.Value = value;

            recordOut.JobParameterMultipleValue.Add(recordInn);
            jobParameterBindingSource.ResetBindings(false);

        }


        /// <summary>
        /// Adds the entry from the input box that matches the active parameter's Type. The sender
        /// and event arguments are not read, which is why the Enter-key handlers call it with null
        /// for both.
        /// </summary>
        private void MultipleValuesGrid_DoubleClick(object sender, EventArgs e)
        {
            if (dtgParam.ActiveRow == null)
                return;

            var recordOut = (JobParameter)dtgParam.ActiveRow.ListObject;

            // A String value is added even when the text box is empty.
            if (recordOut.Type == "String")
            {
                AddSoloValue(txtMultipleValue.Text);
                // The text is selected after the add so the next entry typed replaces it.
                txtMultipleValue.Select();
                txtMultipleValue.SelectAll();
            }


            if (recordOut.Type == "Number")
            {
                // If the number editor holds no value, nothing is added.
                if (numMultipleValue.Value != null)
                    AddSoloValue(numMultipleValue.Value.ToString());
                numMultipleValue.Select();
                numMultipleValue.SelectAll();
            }
 
            // This runs even when nothing was added, for example for a Date parameter or an empty
            // number box.
            SpeicherBtn_NF_ermitteln();
        }

        private void MultipleValueText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter adds the typed value as a double click would; marking the key handled stops
            // the editor from processing Enter itself.
            if (e.KeyCode == Keys.Return)
            {
                MultipleValuesGrid_DoubleClick(null, null);
                e.Handled = true;
            }
        }

        private void MultipleValueNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                MultipleValuesGrid_DoubleClick(null, null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shared change handler that only runs SpeicherBtn_NF_ermitteln.
        /// </summary>
        private void FeldWurdGeaendert(object sender, EventArgs e)
        {
            SpeicherBtn_NF_ermitteln();
        }

        private void btnHilfeDynamicText_Click(object sender, System.EventArgs e)
        {
            frmDynamicText frmDynamicText = new frmDynamicText();
            frmDynamicText.Show();
        }

        /// <summary>
        /// Opens the folder of Job.SourceFile; Process.Start on a directory path lets the Windows
        /// shell open it in the file explorer. Nothing happens when the path is empty or the folder
        /// no longer exists.
        /// </summary>
        private void uitbDateipfad_DoubleClick(object sender, EventArgs e)
        {
            if (Job.SourceFile != null && Job.SourceFile != "")
            {
                var dir = Path.GetDirectoryName(Job.SourceFile);

                if(Directory.Exists(dir))
                    System.Diagnostics.Process.Start(dir);
            }
        }

        private void chkAnAus_CheckedChanged(object sender, EventArgs e)
        {
            // The period editor is enabled only while chkAnAus is unchecked.
            dateZeitraum.Enabled = !chkAnAus.Checked;
        }

        /// <summary>
        /// Enter clears the minute, hour and day boxes together, but only when the minute box holds
        /// a value; Job.Sec_Sec is not changed here.
        /// </summary>
        private void MinutesClear_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An unset box can hold either null or DBNull, so both are checked before using
                // the value.
                if(numSecMinutes.Value != null && numSecMinutes.Value.GetType() != typeof(DBNull))
                {
                    numSecMinutes.Value = DBNull.Value;
                    numSecHours.Value = DBNull.Value;
                    numSecDays.Value = DBNull.Value;
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter turns the minutes into seconds for Job.Sec_Sec; for example, 5 minutes gives 300.
        /// The hour and day boxes are cleared because a minute count need not be a whole number of
        /// hours or days.
        /// </summary>
        private void Minutes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (numSecMinutes.Value != null && numSecMinutes.Value.GetType() != typeof(DBNull))
                {
                    // The cast unboxes Value, so it needs the box to hold an int.
                    Job.Sec_Sec = (int)numSecMinutes.Value * 60;

                    numSecHours.Value = DBNull.Value;
                    numSecDays.Value = DBNull.Value;
                }

                // The job bindings are refreshed even when no value was entered, so the bound
                // controls show the current Job again.
                jobBindingSource.ResetBindings(false);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter turns hours into seconds and mirrors them as minutes; for example, 2 hours gives
        /// Sec_Sec 7200 and 120 in the minute box. The day box is cleared.
        /// </summary>
        private void Hours_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (numSecHours.Value != null && numSecHours.Value.GetType() != typeof(DBNull))
                {
                    Job.Sec_Sec = ((int)numSecHours.Value * 60) * 60;

                    numSecMinutes.Value = (int)numSecHours.Value * 60;
                    numSecDays.Value = DBNull.Value;
                }

                jobBindingSource.ResetBindings(false);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter turns days into seconds and fills both smaller boxes; for example, 1 day gives
        /// Sec_Sec 86400, 1440 minutes and 24 hours.
        /// </summary>
        private void Days_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (numSecDays.Value != null && numSecDays.Value.GetType() != typeof(DBNull))
                {
                    Job.Sec_Sec = ((((int)numSecDays.Value * 24) * 60) * 60);

                    numSecMinutes.Value = (int)numSecDays.Value * 24 * 60;
                    numSecHours.Value = (int)numSecDays.Value * 24;
                }

                jobBindingSource.ResetBindings(false);
                e.Handled = true;
            }
        }

        /// <summary>
        /// All seven weekday flags take the inverse of chkSecAlleTage: checking it sets every day
        /// to false and unchecking sets every day to true. Checked already holds the new state when
        /// CheckedChanged fires.
        /// </summary>
        private void Weekdays_CheckedChanged(object sender, EventArgs e)
        {
            bool x = !chkSecAlleTage.Checked;
            Job.Sec_Mo = x;
            Job.Sec_Tu = x;
            Job.Sec_We = x;
            Job.Sec_Th = x;
            Job.Sec_Fr = x;
            Job.Sec_Sa = x;
            Job.Sec_Su = x;

            jobBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Each quarter handler sets only its own three month flags to the inverse of its checkbox;
        /// for example, checking chkSecQ1 sets January, February and March to false.
        /// </summary>
        private void FirstQuarter_CheckedChanged(object sender, EventArgs e)
        {
            bool x = !chkSecQ1.Checked;
            Job.Sec_Jan = x;
            Job.Sec_Feb = x;
            Job.Sec_Mar = x;

            jobBindingSource.ResetBindings(false);
        }

        private void SecondQuarter_CheckedChanged(object sender, EventArgs e)
        {
            bool x = !chkSecQ2.Checked;
            Job.Sec_Apr = x;
            Job.Sec_May = x;
            Job.Sec_Jun = x;

            jobBindingSource.ResetBindings(false);
        }

        private void ThirdQuarter_CheckedChanged(object sender, EventArgs e)
        {
            bool x = !chkSecQ3.Checked;
            Job.Sec_Jul = x;
            Job.Sec_Aug = x;
            Job.Sec_Sep = x;

            jobBindingSource.ResetBindings(false);
        }

        private void FourthQuarter_CheckedChanged(object sender, EventArgs e)
        {
            bool x = !chkSecQ4.Checked;
            Job.Sec_Oct = x;
            Job.Sec_Nov = x;
            Job.Sec_Dec = x;

            jobBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// The state of every month is taken from the all-months checkbox chkSecAlleMonate, as each
        /// quarter takes it from its own checkbox.
        /// </summary>
        private void Months_CheckedChanged(object sender, EventArgs e)
        {
            bool x = !chkSecAlleMonate.Checked;
            Job.Sec_Jan = x;
            Job.Sec_Feb = x;
            Job.Sec_Mar = x;
            Job.Sec_Apr = x;
            Job.Sec_May = x;
            Job.Sec_Jun = x;
            Job.Sec_Jul = x;
            Job.Sec_Aug = x;
            Job.Sec_Sep = x;
            Job.Sec_Oct = x;
            Job.Sec_Nov = x;
            Job.Sec_Dec = x;

            jobBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Checking chkSecKeinEXDOM clears Sec_EXDOM to null and disables its number box.
        /// Unchecking only re-enables the box; the old value is not put back.
        /// </summary>
        private void ExcludeDayOfMonth_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSecKeinEXDOM.Checked)
            {
                Job.Sec_EXDOM = null;
            }
                
            numSecEXDOM.Enabled = !chkSecKeinEXDOM.Checked;

        }

        /// <summary>
        /// Loads Job.SourceFile into a new ReportDocument, applies the job's login details and
        /// parameters through ReportOrganizerManager and asks the bursting manager whether the
        /// report is ready. The manager is built from the stored connection string and licence
        /// password and is disposed when the using block ends.
        /// </summary>
        private void btnAuswaehlen_Click(object sender, EventArgs e)
        {
            ReportDocument cryRpt = new ReportDocument();
            cryRpt.Load(Job.SourceFile);

            using(var reportOrganizer = new ReportOrganizerManager(Singleton.Instance.Einstellung.ConnectionString, Singleton.Instance.SroLicenseManager.License.Password))
            {
                reportOrganizer.AnmeldeinformationenÜberschreiben(Job, cryRpt);
                // Reports saved with data are refreshed after the login details are set and before
                // the parameters are applied.
                if (cryRpt.HasSavedData)
                    cryRpt.Refresh();

                reportOrganizer.ParameterÜberschreiben(Job, cryRpt);

                // A new bursting manager replaces the one held in BurstingManagerV3 on every
                // click, and CheckBursting must run before IsBurstingReady is read.
                BurstingManagerV3 = new milelix.CrystalReportsBurtingManager.CrystalReportsBurstingManagerV3();
                BurstingManagerV3.ReportDocument = cryRpt;
                BurstingManagerV3.CheckBursting();

                if (BurstingManagerV3.IsBurstingReady)
                {
                    // The parameters and data table are loaded only once bursting is ready, and
                    // the grids are bound to what they hold.
                    BurstingManagerV3.LadeParameter();
                    BurstingManagerV3.LadeDataTable();

                    dtgBurstingDaten.DataSource = BurstingManagerV3.DataTable;
                    dtgBurstingDaten.DataBind();

                    dtgBurstingParameter.DataSource = BurstingManagerV3.Parameters;
                    dtgBurstingParameter.DataBind();

                    dtgBurstingParameter.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);

                    // The context menu is rebuilt only when there are parameters; otherwise the
                    // mail fields keep whatever menu they had before.
                    if (BurstingManagerV3.Parameters.Count > 0)
                    {
                        cmsBursting.Items.Clear();

                        // Each menu item shows a parameter name and routes its click to
                        // cmsBurstingClick.
                        foreach (string paramName in BurstingManagerV3.Parameters)
                            cmsBursting.Items.Add(paramName, Properties.Resources.Bursting, cmsBurstingClick);

                        txtMailFrom.ContextMenuStrip = cmsBursting;
                        txtMailTo.ContextMenuStrip = cmsBursting;
                        txtMailCc.ContextMenuStrip = cmsBursting;
                        txtMailBcc.ContextMenuStrip = cmsBursting;
                        txtMailSubject.ContextMenuStrip = cmsBursting;
                        txtMailText.ContextMenuStrip = cmsBursting;
                    }


                    pnlBursting.Visible = true;
                    dtgBurstingDaten.Visible = true;
                    dtgBurstingParameter.Visible = true;
                    // The button text tells whether bursting data was loaded: "Update" when it
                    // was, "Suchen" when the report was not ready.
                    btnAuswaehlen.Text = "Update";
                }
                else
                {
                    btnAuswaehlen.Text = "Suchen";
                }

            }
        }

        /// <summary>
        /// Inserts the clicked menu item's text at the caret of the mail field the menu was opened
        /// on. For example, with text "Hi ," and the caret at 3, choosing "Name" gives "Hi Name,"
        /// with the caret at 7.
        /// </summary>
        public void cmsBurstingClick(object sender, System.EventArgs e)
        {
            
            ToolStripItem tsb = (ToolStripItem)sender;
            string val = tsb.Text;

            ContextMenuStrip cms = (ContextMenuStrip)tsb.Owner;

            // The menu's SourceControl may be the editor itself or a control inside it, so both it
            // and its parent are tested; if neither is an UltraTextEditor, the text goes into a
            // new editor that is never shown.
            Control sourceControl = cms.SourceControl;

            UltraTextEditor ute = new UltraTextEditor();
            if (sourceControl.GetType() == typeof(UltraTextEditor))
                ute = (UltraTextEditor)sourceControl;
            else if (sourceControl.Parent.GetType() == typeof(UltraTextEditor))
                ute = (UltraTextEditor)sourceControl.Parent;

            // The editor is kept in edit mode before its Editor selection is read and set.
            ute.AlwaysInEditMode = true;
            int pos = ute.Editor.SelectionStart;

            // Removing the selection first means chosen text is replaced by the name, since
            // SelectionStart still points where the selection began.
            ute.Editor.SelectedText = "";

            ute.Text = ute.Text.Insert(pos, val) ;

            // The caret is put just after the inserted name so further typing follows it.
            ute.Editor.SelectionStart = pos + val.Length;


        }

        /// <summary>
        /// Value editors use this change handler to run SpeicherBtn_NF_ermitteln.
        /// </summary>
        private void Wert_ValueChanged(object sender, EventArgs e)
        {
            SpeicherBtn_NF_ermitteln();
        }
    }

}
