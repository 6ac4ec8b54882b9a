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
        private Bll _context;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor a8C7go4Me8 => numIntervalValue;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor HMhi81Eef4 => numIntervalMinutes;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UfpieFRiCC => numIntervalHours;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor faKiZcdqeS => numIntervalDays;
        private System.Windows.Forms.BindingSource BxGdzb00BM => jobBindingSource;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor C5li4w7uVm => checkIntervalLastDayOfMonth;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor kP3ifCMDs5 => numIntervalDayOfMonth;
        private System.ComponentModel.IContainer vBLdS5ptRs => components;

        private List<int> ids;

        public bool bJobAktualisierenGeklickt = false;

        private Infragistics.Win.Misc.UltraPanel plButtons;
        private Infragistics.Win.Misc.UltraButton btOK;
        private Infragistics.Win.Misc.UltraButton btCancel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_Beschreibung => textDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_Name => textName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbText1;
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbText2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbText3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbText4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbText5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbText6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbText7;
        private Infragistics.Win.Misc.UltraGroupBox plSapObjekt => groupMonthly;
        private Infragistics.Win.Misc.UltraGroupBox plNotebooks => groupWeekly;
        private Infragistics.Win.Misc.UltraLabel lblNotebooks1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor neNotebooks;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor nePromo => numMonthlyDayOfMonth;
        private Infragistics.Win.Misc.UltraLabel lblPromo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbMailDelivery => checkIntervalDecember;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbServerDelivery => checkIntervalNovember;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbCrystalMuster23 => checkIntervalOctober;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbKopie => checkIntervalSeptember;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbMailConnection => checkIntervalAugust;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbCrystalMuster26 => checkIntervalJuly;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbUberbeschriftung => checkIntervalJune;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPublikationsGruppe => checkIntervalMay;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbCrystalMuster24 => checkIntervalApril;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbMuster22PageCount => checkIntervalMarch;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbMuster22Ergebnis => checkIntervalFebruary;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbCrystalMuster22 => checkIntervalJanuary;
        private Infragistics.Win.Misc.UltraLabel lblMuster;
        private Infragistics.Win.Misc.UltraButton btnMuster1;
        private Infragistics.Win.Misc.UltraButton btnMuster2;
        private Infragistics.Win.Misc.UltraButton btnMuster3;
        private Infragistics.Win.Misc.UltraButton btnMuster4;
        private Infragistics.Win.Misc.UltraButton btnMuster5;
        private Infragistics.Win.Misc.UltraLabel lblSapVariante;
        private Infragistics.Win.Misc.UltraGroupBox plSapVariante => groupOnce;
        private Infragistics.Win.Misc.UltraLabel lblSapDatum1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtSapDatum1;
        private Infragistics.Win.Misc.UltraLabel lblSapDatum2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtSapDatum2;
        private Infragistics.Win.Misc.UltraLabel lblSapDatum3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtSapDatum3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cb_Aktiv => checkActive;
        private Infragistics.Win.Misc.UltraGroupBox plLauncher => groupDaily;
        private Infragistics.Win.Misc.UltraLabel lblLauncherDatum;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtLauncherDatum;
        private Infragistics.Win.Misc.UltraLabel lblLauncher1;
        private Infragistics.Win.Misc.UltraLabel lblLauncher2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor neLauncher;
        private Infragistics.Win.Misc.UltraGroupBox plCrystalParameter => groupMinutes;
        private Infragistics.Win.Misc.UltraLabel lblCrystalParameter1;
        private Infragistics.Win.Misc.UltraLabel lblCrystalParameter2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor neCrystalParameter;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tcJob;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage tcJobSharedControlsPage;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPage5;
        private Infragistics.Win.Misc.UltraButton btnFilterAllCrystalMuster15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbFormat => checkIntervalSunday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPDF => checkIntervalSaturday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbSchlussel => checkIntervalFriday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbBerechtigungGruppe => checkIntervalThursday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPlanungsInformation => checkIntervalWednesday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbLizenzzähler => checkIntervalTuesday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbFilterCrystalMuster15 => checkIntervalMonday;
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
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cb_NurOTT => checkMonthlyLastDayOfMonth;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtDatum1;
        private Infragistics.Win.Misc.UltraLabel lblDatum1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_Info3 => textParameter3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_Info2 => textParameter2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tb_Info1 => textParameter1;
        private Infragistics.Win.Misc.UltraLabel lblInfo;
        private Infragistics.Win.Misc.UltraGroupBox gbCrystal => groupInterval;
        private Infragistics.Win.Misc.UltraLabel lblCrystal;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor neCrystal;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbCrystal;
        private Infragistics.Win.Misc.UltraLabel lblWert3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor neWert3 => numIntervalDays;
        private Infragistics.Win.Misc.UltraLabel lblWert2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor neWert2 => numIntervalHours;
        private Infragistics.Win.Misc.UltraLabel lblWert1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor neWert1 => numIntervalMinutes;
        private Infragistics.Win.Misc.UltraLabel lblWerte;
        private Infragistics.Win.Misc.UltraButton btnParameterAlle;
        private Infragistics.Win.Misc.UltraButton btnKampagnenParameter2Alle;
        private Infragistics.Win.Misc.UltraButton btnRezipientenParameter3Alle;
        private Infragistics.Win.Misc.UltraButton btnSchlussParameter4Alle;
        private Infragistics.Win.Misc.UltraButton btnParameterAlle2;
        private Infragistics.Win.Misc.UltraButton btnCrystalMuster28;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbSchlussParameter4Wert => checkMonthlyDecember;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbSchlussParameter4Name => checkMonthlyNovember;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbSchlussParameter4Alle => checkMonthlyOctober;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbRezipientenParameter3Wert => checkMonthlySeptember;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbRezipientenParameter3Name => checkMonthlyAugust;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbRezipientenParameter3Alle => checkMonthlyJuly;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbKampagnenParameter2Wert => checkMonthlyJune;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbKampagnenParameter2Name => checkMonthlyMay;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbKampagnenParameter2Alle => checkMonthlyApril;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbParameter1Wert => checkMonthlyMarch;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbParameter1Name => checkMonthlyFebruary;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbParameter1Alle => checkMonthlyJanuary;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbPreview001 => checkWeeklySunday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbCrystalMuster28AccessFormat => checkWeeklySaturday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbUniqueMasterSelectionFormula => checkWeeklyFriday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbUniqueIdSelectionFormula => checkWeeklyThursday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbCrystalMuster28Access => checkWeeklyWednesday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbUniqueIDs => checkWeeklyTuesday;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbCrystalMuster28 => checkWeeklyMonday;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtDatum2;
        private Infragistics.Win.Misc.UltraLabel lblDatum2;
        private Infragistics.Win.Misc.UltraLabel lblDatum3;
        private Infragistics.Win.Misc.UltraLabel lblAnzahl;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtDatum3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor neAnzahl;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox pbBestehendeAufgabenHinweis => pictureScheduleInfo;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox pbBestehendeAufgaben => pictureScheduleTypeInfo;
        private Infragistics.Win.Misc.UltraLabel lblBurstingMethode;
        private Infragistics.Win.Misc.UltraLabel lblDynamischerText;
        private Infragistics.Win.Misc.UltraButton cb_DynamischerText => buttonMailPlaceholders;
        private Infragistics.Win.Misc.UltraButton b_DynamicTextAssistent => buttonMailPlaceholders;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cb_Name => checkChangeName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cb_Info1 => checkChangeParameter1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cb_Beschreibung => checkChangeDescription;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cb_Info3 => checkChangeParameter3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cb_Info2 => checkChangeParameter2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cb_Aktv_x => checkChangeActive;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cb_BurstingMethode => checkChangeScheduleType;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet BurstingMethode => optionScheduleType;

        public CrystalReportsBurstingManagerV3 BurstingManagerV3 { get; set; }


        /// <summary>
        /// Every kind of notification is accepted and currently leads to no action.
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

        public void BearbeitenMehrere(List<int> ids)
        {
            // The title shows how many jobs are being changed. With three ids it reads "Jobs
            // ändern 3".
            this.Text = string.Format("Jobs ändern {0}", ids.Count);
            // The list is stored as it is and read again only when OK is clicked.
            this.ids = ids;
        }

        private void PruefeVerbindungen(List<JobConnection> jcs)
        {
            // The connections are changed in place, so the caller's list carries the final
            // passwords. The checks run in order: placeholder, then already encrypted, then
            // encrypt.
            foreach (JobConnection jc in jcs)
            {
                // Falls Platzhalter, dann aktuelles Passwort holen//
                if (jc.Password == "********")
                {
                    using (var b = new Bll(Singleton.Instance.Einstellung.ConnectionString))
                    {
                        jc.Password = b.GetJobConnectionByID(jc.ID).Password;
                    }
                    continue;
                }

                // After a job update, a 128-character password is taken as already encrypted and
                // left unchanged, so it is not encrypted a second time. Any other length, or any
                // password outside that update path, gets encrypted.
                if (this.bJobAktualisierenGeklickt && jc.Password != null && jc.Password.Length == 128)
                {
                    continue;
                }

                // A null password stays null. Any other value is encrypted with the license
                // password, so decrypting it later needs the same license.
                jc.Password = jc.Password == null ? null : EncryptDecryptTextService.EncryptText(jc.Password, Singleton.Instance.SroLicenseManager.License.Password);
            }
        }

        private void LizenzfreischaltungAnwenden()
        {
            // Each visibility rule follows one license flag, read when this runs.
            PlanungTabAnzeigen(Singleton.Instance.SroLicenseManager.License.EnableFeature03);
            StatusbarAnzeigenAusblenden(Singleton.Instance.SroLicenseManager.License.EnableFeature04);
            DynamischenTextAnzeigenAusblenden(Singleton.Instance.SroLicenseManager.License.EnableFeature10);

            return;
        }

        private void PlanungTabAnzeigen(bool bEnableFeature03)
        {
            if (!bEnableFeature03)
            {
                foreach (ValueListItem item in this.BurstingMethode.Items)
                {
                    // Without feature 03 the item is shown as "Crystal". Because
                    // BurstingMethode_CheckedChanged compares display texts, choosing this item
                    // then enables plCrystalParameter instead of gbCrystal.
                    if (item.DisplayText == "Crystal ohne Planung")
                        item.DisplayText = "Crystal";
                }
            }

            // The two pictures are shown only when feature 03 is not licensed.
            this.pbBestehendeAufgaben.Visible = !bEnableFeature03;
            this.pbBestehendeAufgabenHinweis.Visible = !bEnableFeature03;
        }

        private void StatusbarAnzeigenAusblenden(bool bEnableFeature04)
        {
        }


        private void DynamischenTextAnzeigenAusblenden(bool bEnableFeature10)
        {
            this.cb_DynamischerText.Visible = bEnableFeature10;
            this.b_DynamicTextAssistent.Visible = bEnableFeature10;
        }


        public frmJobModMultiple()
        {

            _context = new Bll(Singleton.Instance.Einstellung.ConnectionString);

            this.bJobAktualisierenGeklickt = false;

            this.components = null;
            this.InitializeComponent();

            // Farben ändern
            milelix.StyleService.StyleService.Standards(this.Controls);

            this._context = new Bll(Singleton.Instance.Einstellung.ConnectionString);
            // Calling the handler directly brings each editor's enabled state in line with the
            // initial checkbox states before the form is shown.
            this.JE_Einschraenkung_Changed(null, null);
        }

        private void LizenzfreischaltungAnwendenX(object sender, EventArgs e)
        {
            this.LizenzfreischaltungAnwenden();
        }

        private void JE_Einschraenkung_Changed(object sender, EventArgs e)
        {
            // An editor is enabled only while its checkbox is ticked. This matches btn_ok_Click,
            // which copies a value only when its checkbox is ticked.
            tb_Name.Enabled = cb_Name.Checked;
            tb_Beschreibung.Enabled = cb_Beschreibung.Checked;
            tb_Info1.Enabled = cb_Info1.Checked;
            tb_Info2.Enabled = cb_Info2.Checked;
            tb_Info3.Enabled = cb_Info3.Checked;
            // The Aktiv box holds the new value, and cb_Aktv_x decides whether that value is
            // applied at all.
            cb_Aktiv.Enabled = cb_Aktv_x.Checked;

            BurstingMethode.Enabled = cb_BurstingMethode.Checked;
        }


        private bool Pruefen()
        {
            return true;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (!this.Pruefen())
                return;

            // Only the fields whose checkbox is ticked are overwritten. Unticked fields keep each
            // job's stored value, so one dialog can change for example just the name of five jobs.
            foreach (int id in ids)
            {
                // Every job is loaded through the shared _context, so the single SaveChanges after
                // the loop writes all of them together.
                Job job = this._context.GetJobByID(id);


                if (cb_Name.Checked) job.Name = tb_Name.Text;
                if (cb_Beschreibung.Checked) job.Description = tb_Beschreibung.Text;
                if (cb_Info1.Checked) job.Info1 = tb_Info1.Text;
                if (cb_Info2.Checked) job.Info2 = tb_Info2.Text;
                if (cb_Info3.Checked) job.Info3 = tb_Info3.Text;
                if (cb_Aktv_x.Checked) job.Active = cb_Aktiv.Checked;

                // The modification stamp is set on every selected job, even when no field checkbox
                // is ticked. It uses local time.
                job.Modstamp = DateTime.Now;
            }

            // This runs once for all jobs. With an empty id list nothing is loaded, but the save
            // still runs and the dialog still returns OK.
            this.SaveChanges(this._context);
            // Setting DialogResult closes the form when it is shown modally. The caller then reads
            // OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btDynamicTextAssist_Click(object sender, EventArgs e)
        {
            // The assistant opens without blocking, so this form stays usable while it is open.
            frmDynamicText frmText = new frmDynamicText();
            frmText.Show();
        }

        private void BurstingMethode_CheckedChanged(object sender, EventArgs e)
        {
            // Each panel is enabled only when the display text of the checked item matches
            // exactly. Any change to the item texts has to be made here as well.
            this.plCrystalParameter.Enabled = BurstingMethode.CheckedItem.DisplayText == "Crystal";

            this.plLauncher.Enabled = BurstingMethode.CheckedItem.DisplayText == "Launcher";

            this.plSapVariante.Enabled = BurstingMethode.CheckedItem.DisplayText == "SAP BW Variante";

            this.plNotebooks.Enabled = BurstingMethode.CheckedItem.DisplayText == "Notebooks";

            this.plSapObjekt.Enabled = BurstingMethode.CheckedItem.DisplayText == "nur SAP Objekt ausführen";

            this.gbCrystal.Enabled = BurstingMethode.CheckedItem.DisplayText == "Crystal ohne Planung";
        }

        private void btnFilterAllCrystalMuster15_Click(object sender, EventArgs e)
        {
            // The new state is the inverse of the first checkbox, and the whole group is set to
            // that state. If the first box is ticked and the others are mixed, one click unticks
            // all of them.
            var value = !cbFilterCrystalMuster15.Checked;
            cbFilterCrystalMuster15.Checked = value;
            cbLizenzzähler.Checked = value;
            cbPlanungsInformation.Checked = value;
            cbBerechtigungGruppe.Checked = value;
            cbSchlussel.Checked = value;
            cbPDF.Checked = value;
            cbFormat.Checked = value;
        }

        private void btnCrystalMuster22_Click(object sender, EventArgs e)
        {
            var value = !cbCrystalMuster22.Checked;
            cbCrystalMuster22.Checked = value;
            cbMuster22Ergebnis.Checked = value;
            cbMuster22PageCount.Checked = value;
        }

        private void btnCrystalMuster24_Click(object sender, EventArgs e)
        {
            var value = !cbCrystalMuster24.Checked;
            cbCrystalMuster24.Checked = value;
            cbPublikationsGruppe.Checked = value;
            cbUberbeschriftung.Checked = value;
        }

        private void btnCrystalMuster26_Click(object sender, EventArgs e)
        {
            var value = !cbCrystalMuster26.Checked;
            cbCrystalMuster26.Checked = value;
            cbMailConnection.Checked = value;
            cbKopie.Checked = value;
        }

        private void btnCrystalMuster23_Click(object sender, EventArgs e)
        {
            var value = !cbCrystalMuster23.Checked;
            cbCrystalMuster23.Checked = value;
            cbServerDelivery.Checked = value;
            cbMailDelivery.Checked = value;
        }

        private void btnCrystalMuster25_Click(object sender, EventArgs e)
        {
            // The combined button takes its state from cbCrystalMuster22 alone. If Muster22 is
            // unticked, all four groups become ticked, whatever their state was before.
            var value = !cbCrystalMuster22.Checked;
            cbCrystalMuster22.Checked = value;
            cbMuster22Ergebnis.Checked = value;
            cbMuster22PageCount.Checked = value;
            cbCrystalMuster24.Checked = value;
            cbPublikationsGruppe.Checked = value;
            cbUberbeschriftung.Checked = value;
            cbCrystalMuster26.Checked = value;
            cbMailConnection.Checked = value;
            cbKopie.Checked = value;
            cbCrystalMuster23.Checked = value;
            cbServerDelivery.Checked = value;
            cbMailDelivery.Checked = value;
        }

        private void cb_NurOTT_CheckedChanged(object sender, EventArgs e)
        {
            // nePromo can be edited only while cb_NurOTT is not ticked.
            this.nePromo.Enabled = !cb_NurOTT.Checked;
        }

        private void btnCrystalMuster28_Click(object sender, EventArgs e)
        {
            var value = !cbCrystalMuster28.Checked;
            cbCrystalMuster28.Checked = value;
            cbUniqueIDs.Checked = value;
            cbCrystalMuster28Access.Checked = value;
            cbUniqueIdSelectionFormula.Checked = value;
            cbUniqueMasterSelectionFormula.Checked = value;
            cbCrystalMuster28AccessFormat.Checked = value;
            cbPreview001.Checked = value;
        }

        private void btnParameterAlle_Click(object sender, EventArgs e)
        {
            var value = !cbParameter1Alle.Checked;
            cbParameter1Alle.Checked = value;
            cbParameter1Name.Checked = value;
            cbParameter1Wert.Checked = value;
        }

        private void btnKampagnenParameter2Alle_Click(object sender, EventArgs e)
        {
            var value = !cbKampagnenParameter2Alle.Checked;
            cbKampagnenParameter2Alle.Checked = value;
            cbKampagnenParameter2Name.Checked = value;
            cbKampagnenParameter2Wert.Checked = value;
        }

        private void btnRezipientenParameter3Alle_Click(object sender, EventArgs e)
        {
            var value = !cbRezipientenParameter3Alle.Checked;
            cbRezipientenParameter3Alle.Checked = value;
            cbRezipientenParameter3Name.Checked = value;
            cbRezipientenParameter3Wert.Checked = value;
        }

        private void btnSchlußParameter4Alle_Click(object sender, EventArgs e)
        {
            var value = !cbSchlussParameter4Alle.Checked;
            cbSchlussParameter4Alle.Checked = value;
            cbSchlussParameter4Name.Checked = value;
            cbSchlussParameter4Wert.Checked = value;
        }

        private void btnParameterAlle_2_Click(object sender, EventArgs e)
        {
            // This works like btnParameterAlle_Click, but cbParameter1Alle decides the state for
            // all four parameter groups.
            var value = !cbParameter1Alle.Checked;
            cbParameter1Alle.Checked = value;
            cbParameter1Name.Checked = value;
            cbParameter1Wert.Checked = value;
            cbKampagnenParameter2Alle.Checked = value;
            cbKampagnenParameter2Name.Checked = value;
            cbKampagnenParameter2Wert.Checked = value;
            cbRezipientenParameter3Alle.Checked = value;
            cbRezipientenParameter3Name.Checked = value;
            cbRezipientenParameter3Wert.Checked = value;
            cbSchlussParameter4Alle.Checked = value;
            cbSchlussParameter4Name.Checked = value;
            cbSchlussParameter4Wert.Checked = value;
        }

        private void neWert1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return clears all three values only when the first one holds a value. If the
                // first is already empty, the second and third are left as they are.
                if (neWert1.Value != null && neWert1.Value.GetType() != typeof(DBNull))
                {
                    neWert1.Value = DBNull.Value;
                    neWert2.Value = DBNull.Value;
                    neWert3.Value = DBNull.Value;
                }
                // The Return key is marked handled whether or not anything was cleared, so the
                // editor does not pass it on.
                e.Handled = true;
            }
        }
    }
}
