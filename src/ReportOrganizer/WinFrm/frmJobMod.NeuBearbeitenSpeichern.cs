/*
 * Lets a form create, edit, refresh and save one report job held in the shared Job field and
 * stored through JobBll. Neu fills a fresh Job with default schedule and mail settings, and
 * Bearbeiten loads an existing job and masks its connection passwords as "******".
 * JobAktualisieren reloads the parameters from the Crystal .rpt file and copies values from the
 * database copy of the job onto matching parameters and connections. Speichern then tidies the
 * mail fields, builds parameter display values, encrypts or restores passwords, computes the next
 * delivery and saves. The bJobAktualisierenGeklickt flag set by JobAktualisieren changes how
 * EncrpToSaveJobConnPassword treats passwords.
 */
using ReportOrganizer.Model.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.Entity;
using CrystalDecisions.Shared;
using System.Management;
using System.Security.Principal;



namespace ReportOrganizer.WinFrm
{
    public partial class frmJobMod : frm, IBenachrichtigbar
    {
        public void JobAktualisieren()
        {
            
            // Reads a separate, untracked copy of the stored job, so its values can be copied back
            // after the report's parameters are rebuilt, without touching the tracked Job entity.
            var JobVorlageInDb =
                JobBll.db.Job.AsNoTracking()
                    .FirstOrDefault(r => r.ID == Job.ID);

            ReportDocument crystalReportJob = new ReportDocument();

            // If the .rpt file cannot be loaded, the error is shown and the method returns early,
            // so the flag at the end stays unset.
            try
            {

                crystalReportJob.Load(Job.SourceFile);

            }
            catch (Exception ex)
            {

                frmMessageBox.ShowDialog(ex.Message);

                return;
            }

            AlleCrystalParametersInJob(crystalReportJob);

            PresetSow(crystalReportJob);

            // The report document is only needed for reading parameters and presets, so it is
            // released before values are merged.
            crystalReportJob.Dispose();

            if (JobVorlageInDb != null)
            {
                foreach (var item in JobVorlageInDb.JobParameter)
                {
                    // Parameters are matched on both Name and Type, so a parameter whose type
                    // changed in the report keeps no stored value. ToList iterates over a snapshot
                    // of the collection.
                    foreach (var item3 in Job.JobParameter.ToList())
                        if (item3.Name == item.Name && item.Type == item3.Type)
                        {
                            item3.Bool = item.Bool;
                            item3.Currency = item.Currency;
                            item3.Date = item.Date;
                            item3.DateTime = item.DateTime;
                            item3.Number = item.Number;
                            item3.String = item.String;
                            item3.Time = item.Time;
                            item3.Value = item.Value;
                            item3.DateRangeStart = item.DateRangeStart; 
                            item3.DateRangeEnd = item.DateRangeEnd;
                            item3.DateTimeRangeStart = item.DateTimeRangeStart;
                            item3.DateTimeRangeEnd = item.DateTimeRangeEnd;
                            item3.DynamicParameter = item.DynamicParameter;
                            item3.DynamicParameterValue = item.DynamicParameterValue;
                            // The multiple values get a new list of new objects that copy only
                            // Type and Value, rather than reusing entities from the untracked
                            // database copy.
                            item3.JobParameterMultipleValue = new List<JobParameterMultipleValue>();
                            foreach (var item4 in item.JobParameterMultipleValue.ToList())
                            {
                                JobParameterMultipleValue jobparametermultiplevalue = new JobParameterMultipleValue();
                                jobparametermultiplevalue.Type = item4.Type;
                                jobparametermultiplevalue.Value = item4.Value;
                                item3.JobParameterMultipleValue.Add(jobparametermultiplevalue);
                            }
                        }
                }
                foreach (var item in JobVorlageInDb.JobConnection)
                {
                    foreach (var item2 in Job.JobConnection.ToList())
                    {
                        // Connections are matched on server and database name. The stored password
                        // copied here is the value from the database, not the "******" mask.
                        if (item2.ServerName == item.ServerName && item2.DatabaseName == item.DatabaseName)
                        {
                            item2.IntegratedSecurity = item.IntegratedSecurity;
                            item2.UserID = item.UserID;
                            item2.Password = item.Password;
                        }
                    }
                }

                dtgParam.Refresh();
                // Both the first and second tabs turn red whenever the stored job had at least one
                // parameter or connection, even if nothing matched.
                if (JobVorlageInDb.JobParameter.Count > 0 || JobVorlageInDb.JobConnection.Count > 0)
                {
                    tabSteuerung.Tabs[0].Appearance.ForeColor = System.Drawing.Color.Red;
                    tabSteuerung.Tabs[1].Appearance.ForeColor = System.Drawing.Color.Red;

                    lblVorlageHinweis.Text = "rot dargestellte Parameter/Connectionen wurden in der Vorlage (.rpt) gefunden!";
                    lblVorlageHinweis.Visible = true;
                }
            }

            // Tells EncrpToSaveJobConnPassword that passwords may now hold stored values copied
            // from the database.
            bJobAktualisierenGeklickt = true;
        }

        private void EncrpToSaveJobConnPassword(List<JobConnection> jClist) { 
            foreach (var item in jClist)
            {
                // "******" is the mask set by Bearbeiten and means the user left the password
                // unchanged, so the stored value is read back from the database by the
                // connection's ID.
                if (item.Password == "******")
                {
                    using (Bll myBll = new Bll(Singleton.Instance.Einstellung.ConnectionString))
                    {
                        item.Password = myBll.GetJobConnectionByID(item.ID).Password;
                    } 
                }
                else 
                {

                    // After a refresh, a 128-character password is taken to be the stored value
                    // copied by JobAktualisieren and is kept as it is, so it is not encrypted a
                    // second time.
                    if (bJobAktualisierenGeklickt && item.Password?.Length == 128)
                    {
                        continue;
                    }
                    else
                    {
                        // A blank or whitespace-only password is saved as null. Any other password
                        // is encrypted with the license password.
                        item.Password = String.IsNullOrWhiteSpace(item.Password) ? null : milelix.EncryptDecryptService.EncryptDecryptTextService.EncryptText(item.Password, Singleton.Instance.SroLicenseManager.License.Password);
                    }
                }
            }
        }

        /// <summary>
        /// Fills each parameter's Value with a text form of its typed field, chosen by the Type
        /// string. A type that matches none of the branches keeps its old Value.
        /// </summary>
        private void JobParameterValue()
        {
            foreach (var item in Job.JobParameter)
            {
                if (item.Type == "String")
                {
                    item.Value = item.String;
                    // For String and Number parameters, having any multiple values overrides the
                    // single value with the marker "MultipleValues".
                    if (item.JobParameterMultipleValue.Count > 0)
                        item.Value = "MultipleValues";
                }

                if (item.Type == "Number")
                {
                    item.Value = item.Number == null ? null : item.Number.ToString();
                    if (item.JobParameterMultipleValue.Count > 0)
                        item.Value = "MultipleValues";
                }

                if (item.Type == "Date")
                {
                    // A dynamic parameter wins over a fixed date. For example, DynamicParameter
                    // "Today" with DynamicParameterValue -1 gives "Today -1". With neither a
                    // dynamic parameter nor a date, Value is left unchanged.
                    if (item.DynamicParameter != null && item.DynamicParameter != "")
                        item.Value = item.DynamicParameter + " " + item.DynamicParameterValue.ToString();
                    else if (item.Date != null)
                        item.Value = item.Date.Value.ToShortDateString();
                }

                if (item.Type == "Bool")
                    item.Value = item.Bool == null ? null : item.Bool.ToString();

                if (item.Type == "DateTime")
                {
                    if (item.DynamicParameter != null && item.DynamicParameter != "")
                        item.Value = item.DynamicParameter + " " + item.DynamicParameterValue.ToString();
                    else if (item.DateTime != null)
                        item.Value = item.DateTime == null ? null : item.DateTime.ToString();
                }

                if (item.Type == "Currency")
                    item.Value = item.Currency == null ? null : item.Currency.ToString();

                // The time is written as "HH:mm ss", so 14:05:30 becomes "14:05 30".
                if (item.Type == "Time")
                    item.Value = item.Time == null ? null : item.Time.Value.ToString("HH:mm ss");
            }
        }

        /// <summary>
        /// Applies three license feature flags to the detail page controls.
        /// </summary>
        private void FeaturesFreigabe()
        {
            SroLizenzFeatureErstDetailSeiteAnzeigen(Singleton.Instance.SroLicenseManager.License.EnableFeature03);
            SroLizenzFeatureDetailSeitePressemitteilungAnzeigen(Singleton.Instance.SroLicenseManager.License.EnableFeature04);
            DetailSeiteNachEntfernenSecAktivierenButtonResultLabelAnzeigen(Singleton.Instance.SroLicenseManager.License.EnableFeature10);
        }

        private void SroLizenzFeatureErstDetailSeiteAnzeigen(bool selb)
        {
            chkSec.Enabled = selb;
            
            // The "license only" labels are shown exactly when the feature is off.
            lblSecNurMitLizenz.Visible = !selb;
            lblExecutionTimesNurMitLizenz.Visible = !selb;

            // The Period and Timerange tabs depend on the license's Feature string containing
            // "DateBetween" or "Timerange". A null Feature hides both tabs.
            tabSteuerung.Tabs["Period"].Visible = Singleton.Instance.SroLicenseManager.License.Feature != null && Singleton.Instance.SroLicenseManager.License.Feature.Contains("DateBetween");
            tabSteuerung.Tabs["Timerange"].Visible = Singleton.Instance.SroLicenseManager.License.Feature != null && Singleton.Instance.SroLicenseManager.License.Feature.Contains("Timerange");
        }

        private void SroLizenzFeatureDetailSeitePressemitteilungAnzeigen(bool selb)
        {
        }

        private void DetailSeiteNachEntfernenSecAktivierenButtonResultLabelAnzeigen(bool selb)
        {
            // With the feature on, the grids show a column chooser button in the row selector
            // header. With it off, the header has no button.
            dtgRecipient.DisplayLayout.ColumnChooserEnabled = selb ? DefaultableBoolean.True : DefaultableBoolean.False;
            dtgRecipient.DisplayLayout.Override.RowSelectorHeaderStyle = selb ? RowSelectorHeaderStyle.ColumnChooserButton : RowSelectorHeaderStyle.None;

            dtgConnection.DisplayLayout.Override.RowSelectorHeaderStyle = selb ? RowSelectorHeaderStyle.ColumnChooserButton : RowSelectorHeaderStyle.None;
            dtgParam.DisplayLayout.Override.RowSelectorHeaderStyle = selb ? RowSelectorHeaderStyle.ColumnChooserButton : RowSelectorHeaderStyle.None;

            pnlBurstingSuchen.Visible = selb;
            pnlDataDrivenLaden.Visible = selb;
        }

        public void Neu()
        {
            // The new job gets empty child lists, is bound to the form and is added to JobBll
            // before the defaults are set.
            Job = new Job();
            Job.JobParameter = new List<JobParameter>();
            Job.JobDestination = new List<JobDestination>();
            Job.JobConnection = new List<JobConnection>();
            jobBindingSource.Add(Job);
            JobBll.AddJob(Job);

            Job.Active = true;

            // Defaults run the job in every month and on every weekday, with each interval set to
            // 1.
            Job.Monthly_Month_Jan = true;
            Job.Monthly_Month_Feb = true;
            Job.Monthly_Month_Mar = true;
            Job.Monthly_Month_Apr = true;
            Job.Monthly_Month_May = true;
            Job.Monthly_Month_Jun = true;
            Job.Monthly_Month_Jul = true;
            Job.Monthly_Month_Aug = true;
            Job.Monthly_Month_Sep = true;
            Job.Monthly_Month_Oct = true;
            Job.Monthly_Month_Nov = true;
            Job.Monthly_Month_Dec = true;

            Job.Daily_Weekday_Friday = true;
            Job.Daily_Weekday_Monday = true;
            Job.Daily_Weekday_Saturday = true;
            Job.Daily_Weekday_Sunday = true;
            Job.Daily_Weekday_Thursday = true;
            Job.Daily_Weekday_Tuesday = true;
            Job.Daily_Weekday_Wednesday = true;

            Job.EveryMinute_Every_x_Minute = 1;
            Job.Hourly_Every_x_Hour = 1;
            Job.Daily_Every_x_Day = 1;
            Job.Monthly_Every_x_DayOfMonth = 1;

            Job.Day_DateTime = DateTime.Now;

            // Start and end times are today at 08:00 and 17:00. For example, on any given day the
            // hourly window runs from 08:00 to 17:00 of that day.
            DateTime Starttime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 8, 0, 0, 0);
            DateTime Endtime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 17, 0, 0, 0);

            Job.EveryMinute_DateTime = Starttime;
            Job.Hourly_DateTime = Starttime;
            Job.Hourly_DateTimeEnd = Endtime;
            Job.Daily_Time = Starttime;
            Job.Monthly_Time = Starttime;

            Job.Monthly_IsLastDayOfMonth = false;

            Job.Sec_Apr = true;
            Job.Sec_Aug = true;
            Job.Sec_Dec = true;
            Job.Sec_Endtime = Endtime;
            Job.Sec_EXDOM = null;
            Job.Sec_Feb = true;
            Job.Sec_Fr = true;
            Job.Sec_IsSec = false;
            Job.Sec_Jan = true;
            Job.Sec_Jul = true;
            Job.Sec_Jun = true;
            Job.Sec_LDOFM = false;
            Job.Sec_Mar = true;
            Job.Sec_May = true;
            Job.Sec_Mo = true;
            Job.Sec_Nov = true;
            Job.Sec_Oct = true;
            Job.Sec_Sa = true;
            // The Sec schedule defaults to a 60-second interval but stays switched off, since
            // Sec_IsSec is false.
            Job.Sec_Sec = 60;
            Job.Sec_Sep = true;
            Job.Sec_Starttime = Starttime;
            Job.Sec_Su = true;
            Job.Sec_Th = true;
            Job.Sec_Tu = true;
            Job.Sec_We = true;

            Job.ExcludeDays = string.Empty;

            var itsetting = JobBll.GetSetting();
            // The last used sender and recipient from the settings are copied only into fields
            // that are still null.
            if (itsetting.LastFromEmail != null)
                if (Job.MailFrom == null)
                    Job.MailFrom = itsetting.LastFromEmail;

            if (itsetting.LastToEmail != null)
                if (Job.MailTo == null)
                    Job.MailTo = itsetting.LastToEmail;

            Job.EmptyReportHandlingOption = itsetting.EmptyReportHandlingOption;
            Job.EmptyReportNotifyBody = itsetting.EmptyReportNotifyBody;
            Job.EmptyReportNotifySubject = itsetting.EmptyReportNotifySubject;

            // Bindings are reset after all defaults are set, so the bound controls show the filled
            // values.
            jobBindingSource.ResetBindings(false);

            // The report file dialog opens in the last used report folder, or else in the
            // application's base directory.
            if (JobBll.GetSetting().LastReportFolder != null)
            {
                ofdBericht.InitialDirectory = JobBll.GetSetting().LastReportFolder;
            }
            else
            {
                ofdBericht.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            }
        }

        public void Bearbeiten(int ID)
        {
            Job = JobBll.GetJobByID(ID);

            foreach (var item in Job.JobParameter)
            {
                // Each parameter's multiple values are loaded explicitly through the context, so
                // the grid and later saves can see them.
                JobBll.db.Entry(item).Collection(curr => curr.JobParameterMultipleValue).Load();
            }

            foreach (var item in Job.JobConnection)
            {
                // The real passwords are hidden behind the mask. EncrpToSaveJobConnPassword
                // restores them from the database when the mask is still present at save time.
                item.Password = "******";
            }

            jobBindingSource.Add(Job);
            jobBindingSource.ResetBindings(false);

            CalculateNextRun();
        }

        public void Speichern()
        {
            // Trims spaces, then semicolons, then spaces again. For example, " a@x; b@y; " becomes
            // "a@x; b@y;", then "a@x; b@y", then stays the same.
            Job.MailTo = Job.MailTo == null ? null : Job.MailTo.Trim().Trim(';').Trim();
            Job.MailCc = Job.MailCc == null ? null : Job.MailCc.Trim().Trim(';').Trim();
            Job.MailBcc = Job.MailBcc == null ? null : Job.MailBcc.Trim().Trim(';').Trim();

            EmptyTabsAusgrauen();

            // The order matters: display values and password handling must be done before
            // SaveChanges stores the job.
            JobParameterValue();

            EncrpToSaveJobConnPassword(Job.JobConnection);

            using (ReportOrganizerManager myReportOrganizerManager = new ReportOrganizerManager(Singleton.Instance.Einstellung.ConnectionString, Singleton.Instance.SroLicenseManager.License.Password))
            {
                // The next delivery is computed from the current time, with the license password
                // passed to the manager, and saved on the job.
                Job.DatumNextExportAfter = myReportOrganizerManager.CalculateNextDelivery(Job, DateTime.Now);
            }
                        
            Job.Modstamp = DateTime.Now;

            SaveChanges(JobBll);
        }

        private void CalculateNextRun()
        {
            // Repaints the form before the next run is computed.
            this.Refresh();

            DateTime today = DateTime.Now;

            DateTime? nextrun = new DateTime();

            using (ReportOrganizerManager myReportOrganizerManager = new ReportOrganizerManager(Singleton.Instance.Einstellung.ConnectionString))
            {
                // CalculateNextDelivery may return null, and in that case the countdown is
                // cleared.
                nextrun = myReportOrganizerManager.CalculateNextDelivery(Job, today);
            }

            dateNextRun.Value = nextrun;

            if (nextrun != null)
            {
                TimeSpan ts = (TimeSpan)(nextrun - today);

                // For example, a next run 1 day, 2 hours and 30 minutes from now shows "1 Tage / 2
                // Stunden / 30 Minuten / 0 Sekunden".
                lblCountdown.Text = String.Format("{0} Tage / {1} Stunden / {2} Minuten / {3} Sekunden", ts.Days, ts.Hours, ts.Minutes, ts.Seconds);
            }
            else
            {
                lblCountdown.Text = "";
            }
        }

        public frmJobMod()
        {
            JobBll = new Bll(Singleton.Instance.Einstellung.ConnectionString);
            InitializeComponent();

            milelix.StyleService.StyleService.Standards(Controls);

            JobBll = new Bll(Singleton.Instance.Einstellung.ConnectionString);

            // The multiple-values grid is shown without row selectors or column headers.
            dtgMultipleValues.DisplayLayout.Override.RowSelectorStyle = HeaderStyle.Default;
            dtgMultipleValues.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            dtgMultipleValues.DisplayLayout.Bands[0].ColHeadersVisible = false;

            var vdate = new System.Drawing.Point(48, 19);
            dateWertDateVon.Location = vdate;
            dateWertDateTimeVon.Location = new System.Drawing.Point(49, 19);

            // The single-value editors all share the point (12, 22), so they occupy one spot in
            // the value area. The From editors of the ranges sit at y 19 and the To editors at y
            // 41.
            var vleft = new System.Drawing.Point(12, 22);
            curWertCurrency.Location = vleft;
            timeWertTime.Location = vleft;
            dateWertDateTime.Location = vleft;
            txtWertString.Location = vleft;
            dateWertDate.Location = vleft;
            numWertNumber.Location = vleft;
            chkWertBool.Location = vleft;

            var vdate2 = new System.Drawing.Point(49, 41);
            dateWertDateTimeBis.Location = vdate2;
            dateWertDateBis.Location = new System.Drawing.Point(48, 41);
        }

    }
}
