/*
 * Lets the user change several jobs in one step. A caller passes the job IDs through
 * BearbeitenMehrere. Each "change" check box turns its editor on through
 * JE_Einschraenkung_Changed, and on OK it decides whether that field is written into every job.
 * The jobs are loaded through the shared Bll context in _context and saved together by one
 * SaveChanges call. The other handlers keep the schedule controls consistent: the schedule-type
 * option set enables one group by its display text, toggle buttons tick or untick groups of
 * weekday and month boxes, and licence features rename an option and show or hide controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ReportOrganizer.Model;
using ReportOrganizer.Model.Models;
using milelix.CrystalReportsBurtingManager;
using milelix.EncryptDecryptService;
using milelix.LicenseService;
using Infragistics.Win;

namespace ReportOrganizer.WinFrm
{
    public partial class frmJobModMultiple : frm, IBenachrichtigbar
    {
        /// <summary>
        /// Data context used to load every job in btn_ok_Click and to save them in one SaveChanges
        /// call, so all edits made in the loop are written together.
        /// </summary>
        private Bll _context;

        /// <summary>
        /// IDs of the jobs to edit, set by BearbeitenMehrere; it must be set before OK is clicked,
        /// because btn_ok_Click iterates it directly.
        /// </summary>
        private List<int> ids;

        /// <summary>
        /// When true, PruefeVerbindungen leaves passwords of exactly 128 characters unchanged
        /// instead of passing them through EncryptText.
        /// </summary>
        public bool bJobAktualisierenGeklickt = false;

        private Infragistics.Win.Misc.UltraPanel plButtons;
        private Infragistics.Win.Misc.UltraButton btOK;
        private Infragistics.Win.Misc.UltraButton btCancel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbText1;
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbText2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbText3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbText4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbText5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbText6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbText7;
        private Infragistics.Win.Misc.UltraLabel lblNotebooks1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor neNotebooks;
        private Infragistics.Win.Misc.UltraLabel lblPromo;
        private Infragistics.Win.Misc.UltraLabel lblMuster;
        private Infragistics.Win.Misc.UltraButton btnMuster1;
        private Infragistics.Win.Misc.UltraButton btnMuster2;
        private Infragistics.Win.Misc.UltraButton btnMuster3;
        private Infragistics.Win.Misc.UltraButton btnMuster4;
        private Infragistics.Win.Misc.UltraButton btnMuster5;
        private Infragistics.Win.Misc.UltraLabel lblSapVariante;
        private Infragistics.Win.Misc.UltraLabel lblSapDatum1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtSapDatum1;
        private Infragistics.Win.Misc.UltraLabel lblSapDatum2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtSapDatum2;
        private Infragistics.Win.Misc.UltraLabel lblSapDatum3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtSapDatum3;
        private Infragistics.Win.Misc.UltraLabel lblLauncherDatum;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtLauncherDatum;
        private Infragistics.Win.Misc.UltraLabel lblLauncher1;
        private Infragistics.Win.Misc.UltraLabel lblLauncher2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor neLauncher;
        private Infragistics.Win.Misc.UltraLabel lblCrystalParameter1;
        private Infragistics.Win.Misc.UltraLabel lblCrystalParameter2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor neCrystalParameter;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tcJob;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage tcJobSharedControlsPage;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPage5;
        private Infragistics.Win.Misc.UltraButton btnFilterAllCrystalMuster15;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox pbBild;
        private Infragistics.Win.Misc.UltraPanel plOben;
        private Infragistics.Win.Misc.UltraPanel plMitte;
        private Infragistics.Win.Misc.UltraButton btnWeitere1;
        private Infragistics.Win.Misc.UltraButton btnWeitere2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPage6;
        private Infragistics.Win.Misc.UltraGroupBox gbTexte;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbText8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbText9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbText10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbText11;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet osAuswahl;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtDatum1;
        private Infragistics.Win.Misc.UltraLabel lblDatum1;
        private Infragistics.Win.Misc.UltraLabel lblInfo;
        private Infragistics.Win.Misc.UltraLabel lblCrystal;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor neCrystal;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbCrystal;
        private Infragistics.Win.Misc.UltraLabel lblWert3;
        private Infragistics.Win.Misc.UltraLabel lblWert2;
        private Infragistics.Win.Misc.UltraLabel lblWert1;
        private Infragistics.Win.Misc.UltraLabel lblWerte;
        private Infragistics.Win.Misc.UltraButton btnParameterAlle;
        private Infragistics.Win.Misc.UltraButton btnKampagnenParameter2Alle;
        private Infragistics.Win.Misc.UltraButton btnRezipientenParameter3Alle;
        private Infragistics.Win.Misc.UltraButton btnSchlussParameter4Alle;
        private Infragistics.Win.Misc.UltraButton btnParameterAlle2;
        private Infragistics.Win.Misc.UltraButton btnCrystalMuster28;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtDatum2;
        private Infragistics.Win.Misc.UltraLabel lblDatum2;
        private Infragistics.Win.Misc.UltraLabel lblDatum3;
        private Infragistics.Win.Misc.UltraLabel lblAnzahl;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtDatum3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor neAnzahl;
        private Infragistics.Win.Misc.UltraLabel lblBurstingMethode;
        private Infragistics.Win.Misc.UltraLabel lblDynamischerText;

        public CrystalReportsBurstingManagerV3 BurstingManagerV3 { get; set; }


        /// <summary>
        /// Every notification kind, including unknown ones, ends in a break, so a call leaves the
        /// form unchanged.
        /// </summary>
        public void Benachrichtigen(Benachrichtigungsart benachrichtigungsart)
        {
            switch (benachrichtigungsart)
            {
                case Benachrichtigungsart.NeueDaten:
                    break;
                case Benachrichtigungsart.NeueBerechtigungen:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Stores the list by reference and shows its count in the title, e.g. three IDs give "Jobs
        /// ändern 3".
        /// </summary>
        public void BearbeitenMehrere(List<int> ids)
        {
            this.Text = string.Format("Jobs ändern {0}", ids.Count);
            this.ids = ids;
        }

        /// <summary>
        /// Rewrites each connection's Password in place, with exactly one of three outcomes per
        /// entry: the stored password for a placeholder, unchanged for a 128-character value when
        /// bJobAktualisierenGeklickt is set, or the text encrypted with the licence password.
        /// </summary>
        private void PruefeVerbindungen(List<JobConnection> jcs)
        {
            foreach (JobConnection jc in jcs)
            {
                // Falls Platzhalter, dann aktuelles Passwort holen//
                if (jc.Password == "********")
                {
                    // A separate Bll is opened and disposed for each placeholder, so the lookup by
                    // jc.ID does not go through _context.
                    using (var b = new Bll(Singleton.Instance.Einstellung.ConnectionString))
                    {
                        jc.Password = b.GetJobConnectionByID(jc.ID).Password;
                    }
                    // Skips the encryption step, so the password read from the database is kept
                    // exactly as stored.
                    continue;
                }

                if (this.bJobAktualisierenGeklickt && jc.Password != null && jc.Password.Length == 128)
                {
                    continue;
                }

                // A null password stays null and is not passed to EncryptText.
                jc.Password = jc.Password == null ? null : EncryptDecryptTextService.EncryptText(jc.Password, Singleton.Instance.SroLicenseManager.License.Password);
            }
        }

        /// <summary>
        /// Applies the licence feature flags 03, 04 and 10 to the schedule option texts, the status
        /// bar and the placeholder button, in that order.
        /// </summary>
        private void LizenzfreischaltungAnwenden()
        {
            PlanungTabAnzeigen(Singleton.Instance.SroLicenseManager.License.EnableFeature03);
            StatusbarAnzeigenAusblenden(Singleton.Instance.SroLicenseManager.License.EnableFeature04);
            DynamischenTextAnzeigenAusblenden(Singleton.Instance.SroLicenseManager.License.EnableFeature10);

            return;
        }

        /// <summary>
        /// Without feature 03 the two info pictures are shown; with it they are hidden, and the
        /// option texts are left untouched.
        /// </summary>
        private void PlanungTabAnzeigen(bool bEnableFeature03)
        {
            if (!bEnableFeature03)
            {
                foreach (ValueListItem item in this.optionScheduleType.Items)
                {
                    // Without feature 03 the item is shown as "Crystal". Because
                    // BurstingMethode_CheckedChanged compares display texts, choosing this item
                    // then enables groupMinutes instead of groupInterval.
                    if (item.DisplayText == "Crystal ohne Planung")
                        item.DisplayText = "Crystal";
                }
            }

            this.pictureScheduleTypeInfo.Visible = !bEnableFeature03;
            this.pictureScheduleInfo.Visible = !bEnableFeature03;
        }

        private void StatusbarAnzeigenAusblenden(bool bEnableFeature04)
        {
        }


        /// <summary>
        /// Shows the mail placeholder button only when feature 10 is licensed.
        /// </summary>
        private void DynamischenTextAnzeigenAusblenden(bool bEnableFeature10)
        {
            this.buttonMailPlaceholders.Visible = bEnableFeature10;
            this.buttonMailPlaceholders.Visible = bEnableFeature10;
        }


        public frmJobModMultiple()
        {

            // Opens the context before InitializeComponent, using the connection string from the
            // application settings.
            _context = new Bll(Singleton.Instance.Einstellung.ConnectionString);

            this.bJobAktualisierenGeklickt = false;

            this.components = null;
            // The designer code must run before any control is touched, including the styling and
            // the call to JE_Einschraenkung_Changed below.
            this.InitializeComponent();

            // Farben ändern
            milelix.StyleService.StyleService.Standards(this.Controls);

            this._context = new Bll(Singleton.Instance.Einstellung.ConnectionString);
            // Called once by hand so the editors start with the enabled state that matches the
            // initial state of their "change" boxes, before the user clicks anything.
            this.JE_Einschraenkung_Changed(null, null);
        }

        /// <summary>
        /// Event-handler wrapper, so the licence logic can be wired to a control or form event.
        /// </summary>
        private void LizenzfreischaltungAnwendenX(object sender, EventArgs e)
        {
            this.LizenzfreischaltungAnwenden();
        }

        /// <summary>
        /// Each editor is enabled only while its matching "change" box is ticked. For example, with
        /// only checkChangeName ticked, textName is the only editable text.
        /// </summary>
        private void JE_Einschraenkung_Changed(object sender, EventArgs e)
        {
            textName.Enabled = checkChangeName.Checked;
            textDescription.Enabled = checkChangeDescription.Checked;
            textParameter1.Enabled = checkChangeParameter1.Checked;
            textParameter2.Enabled = checkChangeParameter2.Checked;
            textParameter3.Enabled = checkChangeParameter3.Checked;
            // The Aktiv box holds the new value, and checkChangeActive decides whether that value is
            // applied at all.
            checkActive.Enabled = checkChangeActive.Checked;

            optionScheduleType.Enabled = checkChangeScheduleType.Checked;
        }


        /// <summary>
        /// Validation hook for btn_ok_Click; it returns true, so saving always goes ahead.
        /// </summary>
        private bool Pruefen()
        {
            return true;
        }

        /// <summary>
        /// A "change" box that is not ticked leaves that field of each job as loaded, so only the
        /// selected fields become equal across all jobs.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (!this.Pruefen())
                return;

            foreach (int id in ids)
            {
                // Each job is loaded through the shared context, so changes to its properties are
                // picked up by the single SaveChanges call after the loop.
                Job job = this._context.GetJobByID(id);


                if (checkChangeName.Checked) job.Name = textName.Text;
                if (checkChangeDescription.Checked) job.Description = textDescription.Text;
                if (checkChangeParameter1.Checked) job.Info1 = textParameter1.Text;
                if (checkChangeParameter2.Checked) job.Info2 = textParameter2.Text;
                if (checkChangeParameter3.Checked) job.Info3 = textParameter3.Text;
                if (checkChangeActive.Checked) job.Active = checkActive.Checked;

                // The modification stamp is updated for every job in the list, even if no "change"
                // box is ticked.
                job.Modstamp = DateTime.Now;
            }

            // Runs after the loop, so the edits to all jobs are saved together in one call rather
            // than once per job.
            this.SaveChanges(this._context);
            // Setting DialogResult closes a modally shown form and tells the caller the jobs were
            // saved.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Opens the dynamic text helper without a modal wait, so this form stays usable while it
        /// is open.
        /// </summary>
        private void btDynamicTextAssist_Click(object sender, EventArgs e)
        {
            frmDynamicText frmText = new frmDynamicText();
            frmText.Show();
        }

        /// <summary>
        /// Enables only the group whose option text matches the checked item exactly. For example,
        /// "Launcher" enables groupDaily and disables the other five. An item whose text matches
        /// none of the six enables no group.
        /// </summary>
        private void BurstingMethode_CheckedChanged(object sender, EventArgs e)
        {
            this.groupMinutes.Enabled = optionScheduleType.CheckedItem.DisplayText == "Crystal";

            this.groupDaily.Enabled = optionScheduleType.CheckedItem.DisplayText == "Launcher";

            this.groupOnce.Enabled = optionScheduleType.CheckedItem.DisplayText == "SAP BW Variante";

            this.groupWeekly.Enabled = optionScheduleType.CheckedItem.DisplayText == "Notebooks";

            this.groupMonthly.Enabled = optionScheduleType.CheckedItem.DisplayText == "nur SAP Objekt ausführen";

            this.groupInterval.Enabled = optionScheduleType.CheckedItem.DisplayText == "Crystal ohne Planung";
        }

        /// <summary>
        /// Each toggle button reads the new state from the first box of its group and forces the
        /// whole group to it. For example, if Monday is ticked and Tuesday is not, one click
        /// unticks both.
        /// </summary>
        private void btnFilterAllCrystalMuster15_Click(object sender, EventArgs e)
        {
            var value = !checkIntervalMonday.Checked;
            checkIntervalMonday.Checked = value;
            checkIntervalTuesday.Checked = value;
            checkIntervalWednesday.Checked = value;
            checkIntervalThursday.Checked = value;
            checkIntervalFriday.Checked = value;
            checkIntervalSaturday.Checked = value;
            checkIntervalSunday.Checked = value;
        }

        /// <summary>
        /// Toggles the first quarter (January to March) of the interval months, taking the state
        /// from January.
        /// </summary>
        private void btnCrystalMuster22_Click(object sender, EventArgs e)
        {
            var value = !checkIntervalJanuary.Checked;
            checkIntervalJanuary.Checked = value;
            checkIntervalFebruary.Checked = value;
            checkIntervalMarch.Checked = value;
        }

        /// <summary>
        /// Toggles April to June, taking the state from April.
        /// </summary>
        private void btnCrystalMuster24_Click(object sender, EventArgs e)
        {
            var value = !checkIntervalApril.Checked;
            checkIntervalApril.Checked = value;
            checkIntervalMay.Checked = value;
            checkIntervalJune.Checked = value;
        }

        /// <summary>
        /// Toggles July to September, taking the state from July.
        /// </summary>
        private void btnCrystalMuster26_Click(object sender, EventArgs e)
        {
            var value = !checkIntervalJuly.Checked;
            checkIntervalJuly.Checked = value;
            checkIntervalAugust.Checked = value;
            checkIntervalSeptember.Checked = value;
        }

        /// <summary>
        /// Toggles October to December, taking the state from October.
        /// </summary>
        private void btnCrystalMuster23_Click(object sender, EventArgs e)
        {
            var value = !checkIntervalOctober.Checked;
            checkIntervalOctober.Checked = value;
            checkIntervalNovember.Checked = value;
            checkIntervalDecember.Checked = value;
        }

        private void btnCrystalMuster25_Click(object sender, EventArgs e)
        {
            // The combined button takes its state from checkIntervalJanuary alone. If Muster22 is
            // unticked, all four groups become ticked, whatever their state was before.
            var value = !checkIntervalJanuary.Checked;
            checkIntervalJanuary.Checked = value;
            checkIntervalFebruary.Checked = value;
            checkIntervalMarch.Checked = value;
            checkIntervalApril.Checked = value;
            checkIntervalMay.Checked = value;
            checkIntervalJune.Checked = value;
            checkIntervalJuly.Checked = value;
            checkIntervalAugust.Checked = value;
            checkIntervalSeptember.Checked = value;
            checkIntervalOctober.Checked = value;
            checkIntervalNovember.Checked = value;
            checkIntervalDecember.Checked = value;
        }

        private void cb_NurOTT_CheckedChanged(object sender, EventArgs e)
        {
            // numMonthlyDayOfMonth can be edited only while checkMonthlyLastDayOfMonth is not ticked.
            this.numMonthlyDayOfMonth.Enabled = !checkMonthlyLastDayOfMonth.Checked;
        }

        /// <summary>
        /// Toggles all seven weekly weekday boxes, taking the state from Monday.
        /// </summary>
        private void btnCrystalMuster28_Click(object sender, EventArgs e)
        {
            var value = !checkWeeklyMonday.Checked;
            checkWeeklyMonday.Checked = value;
            checkWeeklyTuesday.Checked = value;
            checkWeeklyWednesday.Checked = value;
            checkWeeklyThursday.Checked = value;
            checkWeeklyFriday.Checked = value;
            checkWeeklySaturday.Checked = value;
            checkWeeklySunday.Checked = value;
        }

        /// <summary>
        /// Toggles January to March of the monthly schedule, taking the state from
        /// checkMonthlyJanuary.
        /// </summary>
        private void btnParameterAlle_Click(object sender, EventArgs e)
        {
            var value = !checkMonthlyJanuary.Checked;
            checkMonthlyJanuary.Checked = value;
            checkMonthlyFebruary.Checked = value;
            checkMonthlyMarch.Checked = value;
        }

        /// <summary>
        /// Toggles April to June of the monthly schedule, taking the state from checkMonthlyApril.
        /// </summary>
        private void btnKampagnenParameter2Alle_Click(object sender, EventArgs e)
        {
            var value = !checkMonthlyApril.Checked;
            checkMonthlyApril.Checked = value;
            checkMonthlyMay.Checked = value;
            checkMonthlyJune.Checked = value;
        }

        /// <summary>
        /// Toggles July to September of the monthly schedule, taking the state from
        /// checkMonthlyJuly.
        /// </summary>
        private void btnRezipientenParameter3Alle_Click(object sender, EventArgs e)
        {
            var value = !checkMonthlyJuly.Checked;
            checkMonthlyJuly.Checked = value;
            checkMonthlyAugust.Checked = value;
            checkMonthlySeptember.Checked = value;
        }

        /// <summary>
        /// Toggles October to December of the monthly schedule, taking the state from
        /// checkMonthlyOctober.
        /// </summary>
        private void btnSchlußParameter4Alle_Click(object sender, EventArgs e)
        {
            var value = !checkMonthlyOctober.Checked;
            checkMonthlyOctober.Checked = value;
            checkMonthlyNovember.Checked = value;
            checkMonthlyDecember.Checked = value;
        }

        private void btnParameterAlle_2_Click(object sender, EventArgs e)
        {
            // This works like btnParameterAlle_Click, but checkMonthlyJanuary decides the state for
            // all four parameter groups.
            var value = !checkMonthlyJanuary.Checked;
            checkMonthlyJanuary.Checked = value;
            checkMonthlyFebruary.Checked = value;
            checkMonthlyMarch.Checked = value;
            checkMonthlyApril.Checked = value;
            checkMonthlyMay.Checked = value;
            checkMonthlyJune.Checked = value;
            checkMonthlyJuly.Checked = value;
            checkMonthlyAugust.Checked = value;
            checkMonthlySeptember.Checked = value;
            checkMonthlyOctober.Checked = value;
            checkMonthlyNovember.Checked = value;
            checkMonthlyDecember.Checked = value;
        }

        /// <summary>
        /// Pressing Return clears the interval minutes, hours and days together, but only when the
        /// minutes editor holds a value; other keys are passed on unchanged.
        /// </summary>
        private void neWert1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty editor can hold null or DBNull, and both count as "no value", so an
                // already empty minutes field leaves hours and days as they are.
                if (numIntervalMinutes.Value != null && numIntervalMinutes.Value.GetType() != typeof(DBNull))
                {
                    numIntervalMinutes.Value = DBNull.Value;
                    numIntervalHours.Value = DBNull.Value;
                    numIntervalDays.Value = DBNull.Value;
                }
                // Marks Return as handled even when nothing was cleared, so the key is not
                // processed further by the control.
                e.Handled = true;
            }
        }
    }
}
