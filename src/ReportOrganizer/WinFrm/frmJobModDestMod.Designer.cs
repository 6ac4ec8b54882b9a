using System;

namespace ReportOrganizer.WinFrm
{
    public class frmJobModDestMod : frm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraButton cmdCancel;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private System.Windows.Forms.BindingSource JobDestinationBindingSource;
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor JobDestinationEmailActiveCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor JobDestinationSaveExportedFileCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor JobDestinationDestinationPathTextBox;
        private Infragistics.Win.Misc.UltraButton cmdSelectFolder;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor JobDestinationExcelFormatCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor JobDestinationPdfFormatCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor JobDestinationExcelDataOnlyFormatCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor JobDestinationHtmlFormatCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor JobDestinationTxtFormatCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor JobDestinationWordFormatCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor JobDestinationCsvSpecialFormatCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor JobDestinationAdjustExcelWidth;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor JobDestinationCsvFormatCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor JobDestinationXmlFormatCheckBox;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor JobDestinationActiveCheckBox;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor JobDestinationRtfFormatCheckBox;
        private Infragistics.Win.Misc.UltraButton SeltectPrinterButton;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor JobDestinationPrinterNameTextBox;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.Misc.UltraGroupBox gRundeinstellungen;
        private Infragistics.Win.Misc.UltraButton dynamicTextButton;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor htmlAsExcelCheckBox;
        private Infragistics.Win.Misc.UltraButton GridSettingsButton;
        private Infragistics.Win.Misc.UltraPanel uPnlTitle;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox uPicTitle;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CreateCustomPropertiesFromSAPCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor FileExtExcelXAtCheckBox;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDontSendEmails;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPasswordFtp;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUsername;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtServer;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor JobDestinationMessageTextBox;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox4;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HideMemoDataCsvCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor JobDestinationDataTypeCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor JobDestinationCSVHtmlOutputCsvFile;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox5;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox8;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox7;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor szFileNameUltraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor JobDestinationFtpActiveCheckBox;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassword;
        private Infragistics.Win.Misc.UltraButton preferencesButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor JobDestinationFtpDirectoryTextBox;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox6;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;

        private ReportOrganizer.Model.Models.JobDestination JobDestination { get; set; }


        private void FormStandards()
        {
            LicenseStandards();
        }

        private void LicenseStandards()
        {
            ultraButton1.Enabled = ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.EnableFeature03;
            GridSettingsButton.Enabled = ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.EnableFeature03;
            ultraButton2.Enabled = ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.EnableFeature03;
            JobDestinationFtpActiveCheckBox.Enabled = ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.EnableFeature03;
            ultraPictureBox5.Visible = !ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.EnableFeature03;
            ultraPictureBox1.Visible = !ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.EnableFeature03;
            ultraPictureBox7.Visible = !ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.EnableFeature03;
            ultraPictureBox8.Visible = !ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.EnableFeature03;
            ultraPictureBox6.Visible = !ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.EnableFeature03;

            ultraGroupBox8.Enabled = ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.EnableFeature03;

            ultraGroupBox9.Visible = ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.Feature != null && ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.Feature.Contains("Show NewFtp");
        }

        public void Neu(ReportOrganizer.Model.Models.JobDestination JobDestination)
        {
            this.JobDestination = JobDestination; ;
            JobDestinationBindingSource.ResetBindings(false);
            JobDestinationBindingSource.Add(this.JobDestination);
        }

        public void Bearbeiten(int ID)
        {
            JobDestination = _Bll.GetJobDestinationByID(ID);
            JobDestinationBindingSource.Add(JobDestination);
        }

        public void Bearbeiten(ReportOrganizer.Model.Models.JobDestination s)
        {
            JobDestination = s;
            JobDestinationBindingSource.Add(s);


        }

        public frmJobModDestMod()
        {
            _Bll = new ReportOrganizer.Bll(ReportOrganizer.WinFrm.Singleton.Instance.Einstellung.ConnectionString);
            InitializeComponent();

            milelix.StyleService.StyleService.Standards(this.Controls);


        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label21;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label3;
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("1. Ordner muß existiert.\r\n2. Mächtigkeit der Datenquelle < 1.000.000", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Auf wenn der Report nicht verschickt, sondern nur die E-Mail bzw. geöffnet wird.", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Auf wenn der Report nicht verschickt, sondern nur die E-Mail bzw. geöffnet wird.", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "dynamisch in Datenbankfeldinhalte einbinden", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "dynamisch in Datenbankfeldinhalte einbinden", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "dynamisch in Datenbankfeldinhalte einbinden", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("siehe Online-Hilfe", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("wenn aktiv, dann wird die Datenquelleninformation als 1. Zeile ausgegeben", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "dynamisch in Datenbankfeldinhalte einbinden", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJobModDestMod));
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo10 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "dynamisch in Datenbankfeldinhalte einbinden", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.JobDestinationEmailActiveCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.JobDestinationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.szFileNameUltraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.JobDestinationDestinationPathTextBox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.JobDestinationSaveExportedFileCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmdSelectFolder = new Infragistics.Win.Misc.UltraButton();
            this.JobDestinationExcelFormatCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.JobDestinationExcelDataOnlyFormatCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.JobDestinationPdfFormatCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.JobDestinationXmlFormatCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.JobDestinationCsvFormatCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.JobDestinationAdjustExcelWidth = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.JobDestinationCsvSpecialFormatCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.JobDestinationWordFormatCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.JobDestinationTxtFormatCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.JobDestinationHtmlFormatCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.JobDestinationActiveCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraPictureBox8 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPictureBox7 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPictureBox5 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.htmlAsExcelCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.FileExtExcelXAtCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.GridSettingsButton = new Infragistics.Win.Misc.UltraButton();
            this.JobDestinationRtfFormatCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.HideMemoDataCsvCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CreateCustomPropertiesFromSAPCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.SeltectPrinterButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.JobDestinationPrinterNameTextBox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.dynamicTextButton = new Infragistics.Win.Misc.UltraButton();
            this.gRundeinstellungen = new Infragistics.Win.Misc.UltraGroupBox();
            this.uPnlTitle = new Infragistics.Win.Misc.UltraPanel();
            this.uPicTitle = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.JobDestinationDataTypeCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.JobDestinationCSVHtmlOutputCsvFile = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.JobDestinationMessageTextBox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPasswordFtp = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtUsername = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtServer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkDontSendEmails = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraPictureBox3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPictureBox4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ultraPictureBox6 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.JobDestinationFtpDirectoryTextBox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.preferencesButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.JobDestinationFtpActiveCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
            label5 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationEmailActiveCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szFileNameUltraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationDestinationPathTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationSaveExportedFileCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationExcelFormatCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationExcelDataOnlyFormatCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationPdfFormatCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationXmlFormatCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationCsvFormatCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationAdjustExcelWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationCsvSpecialFormatCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationWordFormatCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationTxtFormatCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationHtmlFormatCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationActiveCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htmlAsExcelCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileExtExcelXAtCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationRtfFormatCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HideMemoDataCsvCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreateCustomPropertiesFromSAPCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationPrinterNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gRundeinstellungen)).BeginInit();
            this.gRundeinstellungen.SuspendLayout();
            this.uPnlTitle.ClientArea.SuspendLayout();
            this.uPnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationDataTypeCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationCSVHtmlOutputCsvFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationMessageTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordFtp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDontSendEmails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationFtpDirectoryTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationFtpActiveCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).BeginInit();
            this.ultraGroupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(88, 45);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(52, 13);
            label5.TabIndex = 32;
            label5.Text = "Dateiname";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.ForeColor = System.Drawing.Color.Gray;
            label21.Location = new System.Drawing.Point(143, 65);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(98, 13);
            label21.TabIndex = 54;
            label21.Text = "pro Druck erhöhen";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new System.Drawing.Point(54, 18);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(90, 17);
            label13.TabIndex = 78;
            label13.Text = "Formatbereich";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.Color.Gray;
            label3.Location = new System.Drawing.Point(125, 129);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(120, 13);
            label3.TabIndex = 55;
            label3.Text = "alle Zahlenspalten grün";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.cmdCancel);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnOK);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 533);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(929, 50);
            this.ultraPanel1.TabIndex = 21;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.Location = new System.Drawing.Point(842, 15);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 1;
            this.cmdCancel.Text = "abbrechen";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(761, 15);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ultraTabbedMdiManager1
            // 
            this.ultraTabbedMdiManager1.MdiParent = this;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.CheckFileExists = false;
            this.openFileDialog1.DefaultExt = "rmt";
            this.openFileDialog1.FileName = "c:\\sro.rmt";
            // 
            // JobDestinationEmailActiveCheckBox
            // 
            this.JobDestinationEmailActiveCheckBox.AutoSize = true;
            this.JobDestinationEmailActiveCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.JobDestinationBindingSource, "SendMail", true));
            this.JobDestinationEmailActiveCheckBox.Location = new System.Drawing.Point(18, 36);
            this.JobDestinationEmailActiveCheckBox.Name = "JobDestinationEmailActiveCheckBox";
            this.JobDestinationEmailActiveCheckBox.Size = new System.Drawing.Size(201, 17);
            this.JobDestinationEmailActiveCheckBox.TabIndex = 1;
            this.JobDestinationEmailActiveCheckBox.Text = "senden an nachfolgende E-Mail-Adresse";
            ultraToolTipInfo1.ToolTipText = "1. Ordner muß existiert.\r\n2. Mächtigkeit der Datenquelle < 1.000.000";
            this.ultraToolTipManager.SetUltraToolTip(this.JobDestinationEmailActiveCheckBox, ultraToolTipInfo1);
            // 
            // JobDestinationBindingSource
            // 
            this.JobDestinationBindingSource.DataSource = typeof(ReportOrganizer.Model.Models.JobDestination);
            // 
            // szFileNameUltraTextEditor
            // 
            appearance1.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Rename_16x16;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.szFileNameUltraTextEditor.Appearance = appearance1;
            this.szFileNameUltraTextEditor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.JobDestinationBindingSource, "szFileName", true));
            this.szFileNameUltraTextEditor.Location = new System.Drawing.Point(146, 41);
            this.szFileNameUltraTextEditor.Name = "szFileNameUltraTextEditor";
            this.szFileNameUltraTextEditor.Size = new System.Drawing.Size(517, 22);
            this.szFileNameUltraTextEditor.TabIndex = 2;
            // 
            // JobDestinationDestinationPathTextBox
            // 
            this.JobDestinationDestinationPathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.JobDestinationBindingSource, "szPath", true));
            this.JobDestinationDestinationPathTextBox.Location = new System.Drawing.Point(146, 19);
            this.JobDestinationDestinationPathTextBox.Name = "JobDestinationDestinationPathTextBox";
            this.JobDestinationDestinationPathTextBox.Size = new System.Drawing.Size(517, 21);
            this.JobDestinationDestinationPathTextBox.TabIndex = 1;
            // 
            // JobDestinationSaveExportedFileCheckBox
            // 
            this.JobDestinationSaveExportedFileCheckBox.AutoSize = true;
            this.JobDestinationSaveExportedFileCheckBox.Location = new System.Drawing.Point(18, 19);
            this.JobDestinationSaveExportedFileCheckBox.Name = "JobDestinationSaveExportedFileCheckBox";
            this.JobDestinationSaveExportedFileCheckBox.Size = new System.Drawing.Size(170, 17);
            this.JobDestinationSaveExportedFileCheckBox.TabIndex = 0;
            this.JobDestinationSaveExportedFileCheckBox.Text = "speichern unter nachfolgenden Pfad";
            ultraToolTipInfo2.ToolTipText = "Auf wenn der Report nicht verschickt, sondern nur die E-Mail bzw. geöffnet wird.";
            this.ultraToolTipManager.SetUltraToolTip(this.JobDestinationSaveExportedFileCheckBox, ultraToolTipInfo2);
            // 
            // cmdSelectFolder
            // 
            this.cmdSelectFolder.Location = new System.Drawing.Point(10, 18);
            this.cmdSelectFolder.Name = "cmdSelectFolder";
            this.cmdSelectFolder.Size = new System.Drawing.Size(130, 23);
            this.cmdSelectFolder.TabIndex = 0;
            this.cmdSelectFolder.Text = "Ordner auswählen";
            this.cmdSelectFolder.Click += new System.EventHandler(this.cmdSelectFolder_Click);
            // 
            // JobDestinationExcelFormatCheckBox
            // 
            this.JobDestinationExcelFormatCheckBox.AutoSize = true;
            this.JobDestinationExcelFormatCheckBox.Location = new System.Drawing.Point(10, 19);
            this.JobDestinationExcelFormatCheckBox.Name = "JobDestinationExcelFormatCheckBox";
            this.JobDestinationExcelFormatCheckBox.Size = new System.Drawing.Size(166, 17);
            this.JobDestinationExcelFormatCheckBox.TabIndex = 0;
            this.JobDestinationExcelFormatCheckBox.Text = "Kopie (time stamped) erstellen";
            // 
            // JobDestinationExcelDataOnlyFormatCheckBox
            // 
            appearance2.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Excelicon16;
            this.JobDestinationExcelDataOnlyFormatCheckBox.Appearance = appearance2;
            this.JobDestinationExcelDataOnlyFormatCheckBox.AutoSize = true;
            this.JobDestinationExcelDataOnlyFormatCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.JobDestinationBindingSource, "FormatExcelDataOnly", true));
            this.JobDestinationExcelDataOnlyFormatCheckBox.Location = new System.Drawing.Point(16, 54);
            this.JobDestinationExcelDataOnlyFormatCheckBox.Name = "JobDestinationExcelDataOnlyFormatCheckBox";
            this.JobDestinationExcelDataOnlyFormatCheckBox.Size = new System.Drawing.Size(97, 20);
            this.JobDestinationExcelDataOnlyFormatCheckBox.TabIndex = 1;
            this.JobDestinationExcelDataOnlyFormatCheckBox.Text = "Data Only   ";
            // 
            // JobDestinationPdfFormatCheckBox
            // 
            appearance3.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Adobe;
            this.JobDestinationPdfFormatCheckBox.Appearance = appearance3;
            this.JobDestinationPdfFormatCheckBox.AutoSize = true;
            this.JobDestinationPdfFormatCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.JobDestinationBindingSource, "FormatPdf", true));
            this.JobDestinationPdfFormatCheckBox.Location = new System.Drawing.Point(16, 26);
            this.JobDestinationPdfFormatCheckBox.Name = "JobDestinationPdfFormatCheckBox";
            this.JobDestinationPdfFormatCheckBox.Size = new System.Drawing.Size(58, 20);
            this.JobDestinationPdfFormatCheckBox.TabIndex = 0;
            this.JobDestinationPdfFormatCheckBox.Text = "PDF";
            // 
            // JobDestinationXmlFormatCheckBox
            // 
            this.JobDestinationXmlFormatCheckBox.AutoSize = true;
            this.JobDestinationXmlFormatCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.JobDestinationBindingSource, "FormatXml", true));
            this.JobDestinationXmlFormatCheckBox.Location = new System.Drawing.Point(128, 187);
            this.JobDestinationXmlFormatCheckBox.Name = "JobDestinationXmlFormatCheckBox";
            this.JobDestinationXmlFormatCheckBox.Size = new System.Drawing.Size(43, 17);
            this.JobDestinationXmlFormatCheckBox.TabIndex = 45;
            this.JobDestinationXmlFormatCheckBox.Text = "Xml";
            // 
            // JobDestinationCsvFormatCheckBox
            // 
            this.JobDestinationCsvFormatCheckBox.AutoSize = true;
            this.JobDestinationCsvFormatCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.JobDestinationBindingSource, "FormatCsv", true));
            this.JobDestinationCsvFormatCheckBox.Location = new System.Drawing.Point(16, 165);
            this.JobDestinationCsvFormatCheckBox.Name = "JobDestinationCsvFormatCheckBox";
            this.JobDestinationCsvFormatCheckBox.Size = new System.Drawing.Size(48, 17);
            this.JobDestinationCsvFormatCheckBox.TabIndex = 3;
            this.JobDestinationCsvFormatCheckBox.Text = "CSV";
            // 
            // JobDestinationAdjustExcelWidth
            // 
            appearance4.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Excelicon16;
            this.JobDestinationAdjustExcelWidth.Appearance = appearance4;
            this.JobDestinationAdjustExcelWidth.AutoSize = true;
            this.JobDestinationAdjustExcelWidth.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.JobDestinationBindingSource, "FormatExcel", true));
            this.JobDestinationAdjustExcelWidth.CheckedChanged += new System.EventHandler(this.AdjustExcelWidthAccordingToDataImagetCheckBox_CheckedChanged);
            this.JobDestinationAdjustExcelWidth.Location = new System.Drawing.Point(16, 80);
            this.JobDestinationAdjustExcelWidth.Name = "JobDestinationAdjustExcelWidth";
            this.JobDestinationAdjustExcelWidth.Size = new System.Drawing.Size(154, 20);
            this.JobDestinationAdjustExcelWidth.TabIndex = 2;
            this.JobDestinationAdjustExcelWidth.Text = "Excel Format verwenden";
            // 
            // JobDestinationCsvSpecialFormatCheckBox
            // 
            appearance5.Image = global::ReportOrganizer.WinFrm.Properties.Resources._16csv;
            this.JobDestinationCsvSpecialFormatCheckBox.Appearance = appearance5;
            this.JobDestinationCsvSpecialFormatCheckBox.AutoSize = true;
            this.JobDestinationCsvSpecialFormatCheckBox.Location = new System.Drawing.Point(16, 135);
            this.JobDestinationCsvSpecialFormatCheckBox.Name = "JobDestinationCsvSpecialFormatCheckBox";
            this.JobDestinationCsvSpecialFormatCheckBox.Size = new System.Drawing.Size(64, 20);
            this.JobDestinationCsvSpecialFormatCheckBox.TabIndex = 48;
            this.JobDestinationCsvSpecialFormatCheckBox.Text = "CsvFormat";
            // 
            // JobDestinationWordFormatCheckBox
            // 
            this.JobDestinationWordFormatCheckBox.AutoSize = true;
            this.JobDestinationWordFormatCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.JobDestinationBindingSource, "FormatWord", true));
            this.JobDestinationWordFormatCheckBox.Location = new System.Drawing.Point(70, 165);
            this.JobDestinationWordFormatCheckBox.Name = "JobDestinationWordFormatCheckBox";
            this.JobDestinationWordFormatCheckBox.Size = new System.Drawing.Size(52, 17);
            this.JobDestinationWordFormatCheckBox.TabIndex = 49;
            this.JobDestinationWordFormatCheckBox.Text = "Word";
            // 
            // JobDestinationTxtFormatCheckBox
            // 
            this.JobDestinationTxtFormatCheckBox.AutoSize = true;
            this.JobDestinationTxtFormatCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.JobDestinationBindingSource, "FormatText", true));
            this.JobDestinationTxtFormatCheckBox.Location = new System.Drawing.Point(16, 187);
            this.JobDestinationTxtFormatCheckBox.Name = "JobDestinationTxtFormatCheckBox";
            this.JobDestinationTxtFormatCheckBox.Size = new System.Drawing.Size(43, 17);
            this.JobDestinationTxtFormatCheckBox.TabIndex = 4;
            this.JobDestinationTxtFormatCheckBox.Text = "Txt";
            // 
            // JobDestinationHtmlFormatCheckBox
            // 
            this.JobDestinationHtmlFormatCheckBox.AutoSize = true;
            this.JobDestinationHtmlFormatCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.JobDestinationBindingSource, "FormatHtml", true));
            this.JobDestinationHtmlFormatCheckBox.Location = new System.Drawing.Point(128, 165);
            this.JobDestinationHtmlFormatCheckBox.Name = "JobDestinationHtmlFormatCheckBox";
            this.JobDestinationHtmlFormatCheckBox.Size = new System.Drawing.Size(44, 17);
            this.JobDestinationHtmlFormatCheckBox.TabIndex = 51;
            this.JobDestinationHtmlFormatCheckBox.Text = "Html";
            // 
            // JobDestinationActiveCheckBox
            // 
            this.JobDestinationActiveCheckBox.AutoSize = true;
            this.JobDestinationActiveCheckBox.Location = new System.Drawing.Point(217, 19);
            this.JobDestinationActiveCheckBox.Name = "JobDestinationActiveCheckBox";
            this.JobDestinationActiveCheckBox.Size = new System.Drawing.Size(209, 17);
            this.JobDestinationActiveCheckBox.TabIndex = 1;
            this.JobDestinationActiveCheckBox.Text = "Datei zum Drucker/E-Mail-Versand senden";
            ultraToolTipInfo3.ToolTipText = "Auf wenn der Report nicht verschickt, sondern nur die E-Mail bzw. geöffnet wird.";
            this.ultraToolTipManager.SetUltraToolTip(this.JobDestinationActiveCheckBox, ultraToolTipInfo3);
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.ultraPictureBox8);
            this.ultraGroupBox4.Controls.Add(this.ultraPictureBox7);
            this.ultraGroupBox4.Controls.Add(this.ultraPictureBox5);
            this.ultraGroupBox4.Controls.Add(this.htmlAsExcelCheckBox);
            this.ultraGroupBox4.Controls.Add(this.ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.ultraButton2);
            this.ultraGroupBox4.Controls.Add(this.FileExtExcelXAtCheckBox);
            this.ultraGroupBox4.Controls.Add(this.GridSettingsButton);
            this.ultraGroupBox4.Controls.Add(this.JobDestinationRtfFormatCheckBox);
            this.ultraGroupBox4.Controls.Add(this.JobDestinationPdfFormatCheckBox);
            this.ultraGroupBox4.Controls.Add(this.JobDestinationExcelDataOnlyFormatCheckBox);
            this.ultraGroupBox4.Controls.Add(this.JobDestinationAdjustExcelWidth);
            this.ultraGroupBox4.Controls.Add(this.JobDestinationHtmlFormatCheckBox);
            this.ultraGroupBox4.Controls.Add(this.JobDestinationXmlFormatCheckBox);
            this.ultraGroupBox4.Controls.Add(this.JobDestinationCsvFormatCheckBox);
            this.ultraGroupBox4.Controls.Add(this.JobDestinationWordFormatCheckBox);
            this.ultraGroupBox4.Controls.Add(this.JobDestinationCsvSpecialFormatCheckBox);
            this.ultraGroupBox4.Controls.Add(this.JobDestinationTxtFormatCheckBox);
            this.ultraGroupBox4.Location = new System.Drawing.Point(12, 195);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(391, 223);
            this.ultraGroupBox4.TabIndex = 5;
            this.ultraGroupBox4.Text = "Dateiformate der Spoolverteilung";
            // 
            // ultraPictureBox8
            // 
            this.ultraPictureBox8.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox8.Image = ((object)(resources.GetObject("ultraPictureBox8.Image")));
            this.ultraPictureBox8.Location = new System.Drawing.Point(352, 129);
            this.ultraPictureBox8.Name = "ultraPictureBox8";
            this.ultraPictureBox8.ScaleImage = Infragistics.Win.ScaleImage.Always;
            this.ultraPictureBox8.Size = new System.Drawing.Size(32, 32);
            this.ultraPictureBox8.TabIndex = 85;
            ultraToolTipInfo4.ToolTipTextFormatted = "";
            ultraToolTipInfo4.ToolTipTitle = "dynamisch in Datenbankfeldinhalte einbinden";
            this.ultraToolTipManager.SetUltraToolTip(this.ultraPictureBox8, ultraToolTipInfo4);
            // 
            // ultraPictureBox7
            // 
            this.ultraPictureBox7.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox7.Image = ((object)(resources.GetObject("ultraPictureBox7.Image")));
            this.ultraPictureBox7.Location = new System.Drawing.Point(352, 74);
            this.ultraPictureBox7.Name = "ultraPictureBox7";
            this.ultraPictureBox7.ScaleImage = Infragistics.Win.ScaleImage.Always;
            this.ultraPictureBox7.Size = new System.Drawing.Size(32, 32);
            this.ultraPictureBox7.TabIndex = 84;
            ultraToolTipInfo5.ToolTipTextFormatted = "";
            ultraToolTipInfo5.ToolTipTitle = "dynamisch in Datenbankfeldinhalte einbinden";
            this.ultraToolTipManager.SetUltraToolTip(this.ultraPictureBox7, ultraToolTipInfo5);
            // 
            // ultraPictureBox5
            // 
            this.ultraPictureBox5.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox5.Image = ((object)(resources.GetObject("ultraPictureBox5.Image")));
            this.ultraPictureBox5.Location = new System.Drawing.Point(352, 47);
            this.ultraPictureBox5.Name = "ultraPictureBox5";
            this.ultraPictureBox5.ScaleImage = Infragistics.Win.ScaleImage.Always;
            this.ultraPictureBox5.Size = new System.Drawing.Size(32, 32);
            this.ultraPictureBox5.TabIndex = 83;
            ultraToolTipInfo6.ToolTipTextFormatted = "";
            ultraToolTipInfo6.ToolTipTitle = "dynamisch in Datenbankfeldinhalte einbinden";
            this.ultraToolTipManager.SetUltraToolTip(this.ultraPictureBox5, ultraToolTipInfo6);
            // 
            // htmlAsExcelCheckBox
            // 
            appearance6.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Excelicon16;
            this.htmlAsExcelCheckBox.Appearance = appearance6;
            this.htmlAsExcelCheckBox.AutoSize = true;
            this.htmlAsExcelCheckBox.Location = new System.Drawing.Point(16, 108);
            this.htmlAsExcelCheckBox.Name = "htmlAsExcelCheckBox";
            this.htmlAsExcelCheckBox.Size = new System.Drawing.Size(160, 20);
            this.htmlAsExcelCheckBox.TabIndex = 2;
            this.htmlAsExcelCheckBox.Text = "HTML als Excel Format";
            // 
            // ultraButton1
            // 
            appearance7.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Settings_16x16;
            appearance7.TextHAlignAsString = "Center";
            this.ultraButton1.Appearance = appearance7;
            this.ultraButton1.Location = new System.Drawing.Point(178, 51);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(168, 26);
            this.ultraButton1.TabIndex = 59;
            this.ultraButton1.Text = "fortgeschrittene Einstellungen";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ultraButton2
            // 
            appearance8.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Settings_16x16;
            appearance8.TextHAlignAsString = "Center";
            this.ultraButton2.Appearance = appearance8;
            this.ultraButton2.Location = new System.Drawing.Point(178, 132);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(168, 26);
            this.ultraButton2.TabIndex = 58;
            this.ultraButton2.Text = "CSV Einstellungen";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // FileExtExcelXAtCheckBox
            // 
            this.FileExtExcelXAtCheckBox.AutoSize = true;
            this.FileExtExcelXAtCheckBox.Location = new System.Drawing.Point(177, 187);
            this.FileExtExcelXAtCheckBox.Name = "FileExtExcelXAtCheckBox";
            this.FileExtExcelXAtCheckBox.Size = new System.Drawing.Size(121, 17);
            this.FileExtExcelXAtCheckBox.TabIndex = 57;
            this.FileExtExcelXAtCheckBox.Text = "Extension XLSx";
            // 
            // GridSettingsButton
            // 
            appearance9.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Settings_16x16;
            appearance9.TextHAlignAsString = "Center";
            this.GridSettingsButton.Appearance = appearance9;
            this.GridSettingsButton.Location = new System.Drawing.Point(178, 78);
            this.GridSettingsButton.Name = "GridSettingsButton";
            this.GridSettingsButton.Size = new System.Drawing.Size(168, 26);
            this.GridSettingsButton.TabIndex = 56;
            this.GridSettingsButton.Text = "Grid Konfig.";
            this.GridSettingsButton.Click += new System.EventHandler(this.GridSettingsButton_Click);
            // 
            // JobDestinationRtfFormatCheckBox
            // 
            this.JobDestinationRtfFormatCheckBox.AutoSize = true;
            this.JobDestinationRtfFormatCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.JobDestinationBindingSource, "FormatRtf", true));
            this.JobDestinationRtfFormatCheckBox.Location = new System.Drawing.Point(70, 187);
            this.JobDestinationRtfFormatCheckBox.Name = "JobDestinationRtfFormatCheckBox";
            this.JobDestinationRtfFormatCheckBox.Size = new System.Drawing.Size(44, 17);
            this.JobDestinationRtfFormatCheckBox.TabIndex = 52;
            this.JobDestinationRtfFormatCheckBox.Text = "Rtf";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.HideMemoDataCsvCheckBox);
            this.ultraGroupBox1.Controls.Add(this.CreateCustomPropertiesFromSAPCheckBox);
            this.ultraGroupBox1.Controls.Add(this.JobDestinationSaveExportedFileCheckBox);
            this.ultraGroupBox1.Controls.Add(this.JobDestinationEmailActiveCheckBox);
            this.ultraGroupBox1.Location = new System.Drawing.Point(669, 18);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(228, 103);
            this.ultraGroupBox1.TabIndex = 4;
            this.ultraGroupBox1.Text = "nur für Excel";
            // 
            // HideMemoDataCsvCheckBox
            // 
            this.HideMemoDataCsvCheckBox.AutoSize = true;
            this.HideMemoDataCsvCheckBox.Checked = true;
            this.HideMemoDataCsvCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.HideMemoDataCsvCheckBox.Location = new System.Drawing.Point(18, 70);
            this.HideMemoDataCsvCheckBox.Name = "HideMemoDataCsvCheckBox";
            this.HideMemoDataCsvCheckBox.Size = new System.Drawing.Size(196, 17);
            this.HideMemoDataCsvCheckBox.TabIndex = 95;
            this.HideMemoDataCsvCheckBox.Text = "Memofelder in CSV weglassen";
            ultraToolTipInfo7.ToolTipText = "siehe Online-Hilfe";
            this.ultraToolTipManager.SetUltraToolTip(this.HideMemoDataCsvCheckBox, ultraToolTipInfo7);
            // 
            // CreateCustomPropertiesFromSAPCheckBox
            // 
            this.CreateCustomPropertiesFromSAPCheckBox.AutoSize = true;
            this.CreateCustomPropertiesFromSAPCheckBox.Location = new System.Drawing.Point(18, 53);
            this.CreateCustomPropertiesFromSAPCheckBox.Name = "CreateCustomPropertiesFromSAPCheckBox";
            this.CreateCustomPropertiesFromSAPCheckBox.Size = new System.Drawing.Size(135, 17);
            this.CreateCustomPropertiesFromSAPCheckBox.TabIndex = 2;
            this.CreateCustomPropertiesFromSAPCheckBox.Text = "Custom Properties SAP";
            ultraToolTipInfo8.ToolTipText = "wenn aktiv, dann wird die Datenquelleninformation als 1. Zeile ausgegeben";
            this.ultraToolTipManager.SetUltraToolTip(this.CreateCustomPropertiesFromSAPCheckBox, ultraToolTipInfo8);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // SeltectPrinterButton
            // 
            this.SeltectPrinterButton.Location = new System.Drawing.Point(10, 24);
            this.SeltectPrinterButton.Name = "SeltectPrinterButton";
            this.SeltectPrinterButton.Size = new System.Drawing.Size(130, 23);
            this.SeltectPrinterButton.TabIndex = 55;
            this.SeltectPrinterButton.Text = "Drucker auswählen";
            this.SeltectPrinterButton.Click += new System.EventHandler(this.SeltectPrinterButton_Click);
            // 
            // ultraGroupBox6
            // 
            this.ultraGroupBox6.Controls.Add(this.JobDestinationPrinterNameTextBox);
            this.ultraGroupBox6.Controls.Add(this.SeltectPrinterButton);
            this.ultraGroupBox6.Location = new System.Drawing.Point(57, 85);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(443, 63);
            this.ultraGroupBox6.TabIndex = 56;
            this.ultraGroupBox6.Text = "Druckerzuweisung";
            // 
            // JobDestinationPrinterNameTextBox
            // 
            this.JobDestinationPrinterNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.JobDestinationBindingSource, "PrinterName", true));
            this.JobDestinationPrinterNameTextBox.Location = new System.Drawing.Point(146, 25);
            this.JobDestinationPrinterNameTextBox.Name = "JobDestinationPrinterNameTextBox";
            this.JobDestinationPrinterNameTextBox.Size = new System.Drawing.Size(280, 21);
            this.JobDestinationPrinterNameTextBox.TabIndex = 56;
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.dynamicTextButton);
            this.ultraGroupBox7.Controls.Add(label21);
            this.ultraGroupBox7.Controls.Add(this.cmdSelectFolder);
            this.ultraGroupBox7.Controls.Add(this.JobDestinationDestinationPathTextBox);
            this.ultraGroupBox7.Controls.Add(this.ultraGroupBox1);
            this.ultraGroupBox7.Controls.Add(this.szFileNameUltraTextEditor);
            this.ultraGroupBox7.Controls.Add(label5);
            this.ultraGroupBox7.Location = new System.Drawing.Point(12, 58);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(910, 131);
            this.ultraGroupBox7.TabIndex = 57;
            this.ultraGroupBox7.Text = "Datei lokal speichern";
            // 
            // dynamicTextButton
            // 
            appearance10.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Rename_16x16;
            this.dynamicTextButton.Appearance = appearance10;
            this.dynamicTextButton.Location = new System.Drawing.Point(551, 65);
            this.dynamicTextButton.Name = "dynamicTextButton";
            this.dynamicTextButton.Size = new System.Drawing.Size(112, 45);
            this.dynamicTextButton.TabIndex = 59;
            this.dynamicTextButton.Text = "dynamischer Text";
            this.dynamicTextButton.Click += new System.EventHandler(this.dynamicTextButton_Click);
            // 
            // gRundeinstellungen
            // 
            this.gRundeinstellungen.Controls.Add(this.JobDestinationActiveCheckBox);
            this.gRundeinstellungen.Controls.Add(this.JobDestinationExcelFormatCheckBox);
            this.gRundeinstellungen.Location = new System.Drawing.Point(57, 28);
            this.gRundeinstellungen.Name = "gRundeinstellungen";
            this.gRundeinstellungen.Size = new System.Drawing.Size(443, 51);
            this.gRundeinstellungen.TabIndex = 58;
            this.gRundeinstellungen.Text = "Rundeinstellungen";
            // 
            // uPnlTitle
            // 
            // 
            // uPnlTitle.ClientArea
            // 
            this.uPnlTitle.ClientArea.Controls.Add(this.uPicTitle);
            this.uPnlTitle.ClientArea.Controls.Add(label13);
            this.uPnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.uPnlTitle.Location = new System.Drawing.Point(0, 0);
            this.uPnlTitle.Name = "uPnlTitle";
            this.uPnlTitle.Size = new System.Drawing.Size(929, 52);
            this.uPnlTitle.TabIndex = 85;
            // 
            // uPicTitle
            // 
            appearance11.ImageBackground = global::ReportOrganizer.WinFrm.Properties.Resources.ro;
            appearance11.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.uPicTitle.Appearance = appearance11;
            this.uPicTitle.BorderShadowColor = System.Drawing.Color.Empty;
            this.uPicTitle.Location = new System.Drawing.Point(3, 3);
            this.uPicTitle.Name = "uPicTitle";
            this.uPicTitle.Size = new System.Drawing.Size(45, 46);
            this.uPicTitle.TabIndex = 70;
            // 
            // ultraGroupBox8
            // 
            this.ultraGroupBox8.Controls.Add(this.JobDestinationDataTypeCheckBox);
            this.ultraGroupBox8.Controls.Add(this.JobDestinationCSVHtmlOutputCsvFile);
            this.ultraGroupBox8.Controls.Add(label3);
            this.ultraGroupBox8.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox8.Controls.Add(this.JobDestinationMessageTextBox);
            this.ultraGroupBox8.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox8.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox8.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox8.Controls.Add(this.txtPasswordFtp);
            this.ultraGroupBox8.Controls.Add(this.txtUsername);
            this.ultraGroupBox8.Controls.Add(this.txtServer);
            this.ultraGroupBox8.Controls.Add(this.chkDontSendEmails);
            this.ultraGroupBox8.Location = new System.Drawing.Point(57, 151);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(443, 155);
            this.ultraGroupBox8.TabIndex = 86;
            this.ultraGroupBox8.Text = "weitere Formatoptionen";
            // 
            // JobDestinationDataTypeCheckBox
            // 
            this.JobDestinationDataTypeCheckBox.Location = new System.Drawing.Point(248, 19);
            this.JobDestinationDataTypeCheckBox.Name = "JobDestinationDataTypeCheckBox";
            this.JobDestinationDataTypeCheckBox.Size = new System.Drawing.Size(86, 20);
            this.JobDestinationDataTypeCheckBox.TabIndex = 92;
            this.JobDestinationDataTypeCheckBox.Text = "Datentyp ";
            // 
            // JobDestinationCSVHtmlOutputCsvFile
            // 
            this.JobDestinationCSVHtmlOutputCsvFile.Location = new System.Drawing.Point(340, 19);
            this.JobDestinationCSVHtmlOutputCsvFile.Name = "JobDestinationCSVHtmlOutputCsvFile";
            this.JobDestinationCSVHtmlOutputCsvFile.Size = new System.Drawing.Size(86, 20);
            this.JobDestinationCSVHtmlOutputCsvFile.TabIndex = 91;
            this.JobDestinationCSVHtmlOutputCsvFile.Text = "HTML ";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(38, 109);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(50, 14);
            this.ultraLabel3.TabIndex = 20;
            this.ultraLabel3.Text = "Verzeichnis";
            // 
            // JobDestinationMessageTextBox
            // 
            this.JobDestinationMessageTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.JobDestinationBindingSource, "FtpPath", true));
            this.JobDestinationMessageTextBox.Location = new System.Drawing.Point(128, 105);
            this.JobDestinationMessageTextBox.Name = "JobDestinationMessageTextBox";
            this.JobDestinationMessageTextBox.Size = new System.Drawing.Size(298, 21);
            this.JobDestinationMessageTextBox.TabIndex = 19;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(38, 87);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(76, 14);
            this.ultraLabel4.TabIndex = 14;
            this.ultraLabel4.Text = "Passwort";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(38, 65);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(79, 14);
            this.ultraLabel2.TabIndex = 15;
            this.ultraLabel2.Text = "Benutzername";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(38, 43);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(60, 14);
            this.ultraLabel1.TabIndex = 16;
            this.ultraLabel1.Text = "Server";
            // 
            // txtPasswordFtp
            // 
            this.txtPasswordFtp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.JobDestinationBindingSource, "FtpPassword", true));
            this.txtPasswordFtp.Location = new System.Drawing.Point(128, 83);
            this.txtPasswordFtp.Name = "txtPasswordFtp";
            this.txtPasswordFtp.PasswordChar = '*';
            this.txtPasswordFtp.Size = new System.Drawing.Size(298, 21);
            this.txtPasswordFtp.TabIndex = 13;
            // 
            // txtUsername
            // 
            this.txtUsername.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.JobDestinationBindingSource, "FtpUser", true));
            this.txtUsername.Location = new System.Drawing.Point(128, 61);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(298, 21);
            this.txtUsername.TabIndex = 12;
            this.txtUsername.Text = "benutzer";
            // 
            // txtServer
            // 
            this.txtServer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.JobDestinationBindingSource, "FtpServer", true));
            this.txtServer.Location = new System.Drawing.Point(128, 39);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(298, 21);
            this.txtServer.TabIndex = 11;
            this.txtServer.Text = "ftp.server.example";
            // 
            // chkDontSendEmails
            // 
            this.chkDontSendEmails.AutoSize = true;
            this.chkDontSendEmails.Location = new System.Drawing.Point(10, 19);
            this.chkDontSendEmails.Name = "chkDontSendEmails";
            this.chkDontSendEmails.Size = new System.Drawing.Size(152, 17);
            this.chkDontSendEmails.TabIndex = 0;
            this.chkDontSendEmails.Text = "E-Mails nicht verschicken";
            // 
            // ultraPictureBox3
            // 
            appearance12.ImageBackground = global::ReportOrganizer.WinFrm.Properties.Resources._32Print;
            appearance12.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraPictureBox3.Appearance = appearance12;
            this.ultraPictureBox3.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox3.Location = new System.Drawing.Point(6, 85);
            this.ultraPictureBox3.Name = "ultraPictureBox3";
            this.ultraPictureBox3.Size = new System.Drawing.Size(45, 46);
            this.ultraPictureBox3.TabIndex = 87;
            // 
            // ultraPictureBox4
            // 
            appearance13.ImageBackground = global::ReportOrganizer.WinFrm.Properties.Resources._32Email;
            appearance13.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraPictureBox4.Appearance = appearance13;
            this.ultraPictureBox4.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox4.Location = new System.Drawing.Point(6, 28);
            this.ultraPictureBox4.Name = "ultraPictureBox4";
            this.ultraPictureBox4.Size = new System.Drawing.Size(45, 46);
            this.ultraPictureBox4.TabIndex = 88;
            // 
            // ultraPictureBox2
            // 
            appearance14.ImageBackground = global::ReportOrganizer.WinFrm.Properties.Resources.ftp32;
            appearance14.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraPictureBox2.Appearance = appearance14;
            this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox2.Location = new System.Drawing.Point(6, 151);
            this.ultraPictureBox2.Name = "ultraPictureBox2";
            this.ultraPictureBox2.Size = new System.Drawing.Size(45, 46);
            this.ultraPictureBox2.TabIndex = 89;
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Controls.Add(this.ultraPictureBox1);
            this.ultraGroupBox5.Controls.Add(this.ultraPictureBox4);
            this.ultraGroupBox5.Controls.Add(this.ultraPictureBox2);
            this.ultraGroupBox5.Controls.Add(this.ultraGroupBox6);
            this.ultraGroupBox5.Controls.Add(this.gRundeinstellungen);
            this.ultraGroupBox5.Controls.Add(this.ultraPictureBox3);
            this.ultraGroupBox5.Controls.Add(this.ultraGroupBox8);
            this.ultraGroupBox5.Location = new System.Drawing.Point(409, 195);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(513, 332);
            this.ultraGroupBox5.TabIndex = 90;
            this.ultraGroupBox5.Text = "Verteilart des Reportes";
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(19, 211);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.ScaleImage = Infragistics.Win.ScaleImage.Always;
            this.ultraPictureBox1.Size = new System.Drawing.Size(32, 32);
            this.ultraPictureBox1.TabIndex = 84;
            ultraToolTipInfo9.ToolTipTextFormatted = "";
            ultraToolTipInfo9.ToolTipTitle = "dynamisch in Datenbankfeldinhalte einbinden";
            this.ultraToolTipManager.SetUltraToolTip(this.ultraPictureBox1, ultraToolTipInfo9);
            // 
            // ultraToolTipManager
            // 
            this.ultraToolTipManager.AutoPopDelay = 50000;
            this.ultraToolTipManager.ContainingControl = this;
            this.ultraToolTipManager.InitialDelay = 100;
            // 
            // ultraPictureBox6
            // 
            this.ultraPictureBox6.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox6.Image = ((object)(resources.GetObject("ultraPictureBox6.Image")));
            this.ultraPictureBox6.Location = new System.Drawing.Point(364, 446);
            this.ultraPictureBox6.Name = "ultraPictureBox6";
            this.ultraPictureBox6.ScaleImage = Infragistics.Win.ScaleImage.Always;
            this.ultraPictureBox6.Size = new System.Drawing.Size(32, 32);
            this.ultraPictureBox6.TabIndex = 86;
            ultraToolTipInfo10.ToolTipTextFormatted = "";
            ultraToolTipInfo10.ToolTipTitle = "dynamisch in Datenbankfeldinhalte einbinden";
            this.ultraToolTipManager.SetUltraToolTip(this.ultraPictureBox6, ultraToolTipInfo10);
            // 
            // JobDestinationFtpDirectoryTextBox
            // 
            this.JobDestinationFtpDirectoryTextBox.Location = new System.Drawing.Point(101, 48);
            this.JobDestinationFtpDirectoryTextBox.Name = "JobDestinationFtpDirectoryTextBox";
            this.JobDestinationFtpDirectoryTextBox.Size = new System.Drawing.Size(191, 21);
            this.JobDestinationFtpDirectoryTextBox.TabIndex = 74;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(19, 52);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(73, 14);
            this.ultraLabel6.TabIndex = 73;
            this.ultraLabel6.Text = "absoluter Pfad";
            // 
            // preferencesButton
            // 
            appearance15.Image = global::ReportOrganizer.WinFrm.Properties.Resources._24Eye;
            this.preferencesButton.Appearance = appearance15;
            this.preferencesButton.AutoSize = true;
            this.preferencesButton.Location = new System.Drawing.Point(298, 66);
            this.preferencesButton.Name = "preferencesButton";
            this.preferencesButton.Size = new System.Drawing.Size(26, 26);
            this.preferencesButton.TabIndex = 72;
            this.preferencesButton.Click += new System.EventHandler(this.preferencesButton_Click);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(19, 74);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(76, 14);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "Nachricht";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(101, 70);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(191, 21);
            this.txtPassword.TabIndex = 3;
            // 
            // JobDestinationFtpActiveCheckBox
            // 
            this.JobDestinationFtpActiveCheckBox.AutoSize = true;
            this.JobDestinationFtpActiveCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.JobDestinationBindingSource, "FtpSend", true));
            this.JobDestinationFtpActiveCheckBox.Location = new System.Drawing.Point(16, 29);
            this.JobDestinationFtpActiveCheckBox.Name = "JobDestinationFtpActiveCheckBox";
            this.JobDestinationFtpActiveCheckBox.Size = new System.Drawing.Size(208, 17);
            this.JobDestinationFtpActiveCheckBox.TabIndex = 2;
            this.JobDestinationFtpActiveCheckBox.Text = "FTP-Verteilung aktiv";
            // 
            // ultraGroupBox9
            // 
            this.ultraGroupBox9.Controls.Add(this.JobDestinationFtpActiveCheckBox);
            this.ultraGroupBox9.Controls.Add(this.JobDestinationFtpDirectoryTextBox);
            this.ultraGroupBox9.Controls.Add(this.txtPassword);
            this.ultraGroupBox9.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox9.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox9.Controls.Add(this.preferencesButton);
            appearance16.Image = global::ReportOrganizer.WinFrm.Properties.Resources.zip24;
            this.ultraGroupBox9.HeaderAppearance = appearance16;
            this.ultraGroupBox9.Location = new System.Drawing.Point(12, 424);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.Size = new System.Drawing.Size(391, 103);
            this.ultraGroupBox9.TabIndex = 91;
            this.ultraGroupBox9.Text = "FTP-Verteilung";
            // 
            // frmJobModDestMod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 583);
            this.Controls.Add(this.ultraPictureBox6);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.ultraGroupBox7);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.uPnlTitle);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox9);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJobModDestMod";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Formatbereich";
            this.Load += new System.EventHandler(this.frmJobModDestMod_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationEmailActiveCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szFileNameUltraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationDestinationPathTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationSaveExportedFileCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationExcelFormatCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationExcelDataOnlyFormatCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationPdfFormatCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationXmlFormatCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationCsvFormatCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationAdjustExcelWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationCsvSpecialFormatCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationWordFormatCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationTxtFormatCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationHtmlFormatCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationActiveCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htmlAsExcelCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FileExtExcelXAtCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationRtfFormatCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HideMemoDataCsvCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreateCustomPropertiesFromSAPCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationPrinterNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ultraGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gRundeinstellungen)).EndInit();
            this.gRundeinstellungen.ResumeLayout(false);
            this.gRundeinstellungen.PerformLayout();
            this.uPnlTitle.ClientArea.ResumeLayout(false);
            this.uPnlTitle.ClientArea.PerformLayout();
            this.uPnlTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            this.ultraGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationDataTypeCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationCSVHtmlOutputCsvFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationMessageTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordFtp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDontSendEmails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationFtpDirectoryTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JobDestinationFtpActiveCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).EndInit();
            this.ultraGroupBox9.ResumeLayout(false);
            this.ultraGroupBox9.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ReportOrganizer.Bll _Bll;

        private void frmJobModDestMod_Load(object sender, EventArgs e)
        {
            FormStandards();

            if (_Bll.GetSetting().LastExportFolder != null)
            {
                var ordner = _Bll.GetSetting().LastExportFolder;
                if (System.IO.Directory.Exists(ordner)) folderBrowserDialog1.SelectedPath = ordner;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (szFileNameUltraTextEditor.Text.Contains("{"))
            {
                frmMessageBox.ShowDialog("Dateinamensfeldeintrag fehlt");
                return;
            }

            var FileNameDynamic = DynamicText.DynamicText.GetText(szFileNameUltraTextEditor.Text);
            if (FileNameDynamic.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0 || szFileNameUltraTextEditor.Text.Contains("{"))
            {
                frmMessageBox.ShowDialog("Datename enthält ungültige Zeichen" +
                                         Environment.NewLine +
                                         Environment.NewLine +
                                         "Dateiname" +
                                         Environment.NewLine +
                                         FileNameDynamic);
                return;
            }

            if (JobDestination.FormatExcel == true && JobDestination.FormatExcelDataOnly == true && JobDestination.AddDataOnlyAfterXlsFilname == false)
            {
                frmMessageBox.ShowDialog("Wenn ein Excel Format verwendet wird, müssen benötigt Sie entweder" + Environment.NewLine + "XLSx oder Data Only ein Excelformat");
                return;
            }

            if (string.IsNullOrWhiteSpace(JobDestination.szPath))
            {
                frmMessageBox.ShowDialog("Kein Pfad angegeben");
                return;
            }

            if (JobDestination.szPath != null)
            {
                _Bll.GetSetting().LastExportFolder = JobDestination.szPath;
                SaveChanges(_Bll);
            }

            DialogResult = System.Windows.Forms.DialogResult.OK;

        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void cmdSelectFolder_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                JobDestination.szPath = folderBrowserDialog1.SelectedPath;
                JobDestinationBindingSource.ResetBindings(false);
            }
        }

        private void SeltectPrinterButton_Click(object sender, EventArgs e)
        {

            if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                JobDestination.PrinterName = printDialog1.PrinterSettings.PrinterName;
                JobDestinationBindingSource.ResetBindings(false);
            }
        }

        private void dynamicTextButton_Click(object sender, EventArgs e)
        {
            var form = new ReportOrganizer.WinFrm.frmDynamicText();
            form.Show();
        }

        private void AdjustExcelWidthAccordingToDataImagetCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            GridSettingsButton.Enabled = JobDestinationAdjustExcelWidth.Checked && ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.EnableFeature03;
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {

            var joblayout = new frmJobModDestModEfoMod();
            joblayout.JobDestination = JobDestination;
            joblayout.ShowDialog();
        }

        private void GridSettingsButton_Click(object sender, EventArgs e)
        {

            if (JobDestination.JobDestinationExcelFormatOption == null)
            {
                JobDestination.JobDestinationExcelFormatOption = new Model.Models.JobDestinationExcelFormatOption();
                JobDestination.JobDestinationExcelFormatOption.ExcelConstantColumnWidth = 36;
            }


            var joblayout = new ReportOrganizer.WinFrm.frmJobModDestModEfoDOMod();

            joblayout.JobDestinationExcelFormatOption = JobDestination.JobDestinationExcelFormatOption;

            if (joblayout.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
            }

        }

        private void ultraButton2_Click(object sender, EventArgs e)
        {
            var joblayout = new frmJobModDestModCsvMod();
            joblayout.JobDestination = JobDestination;
            joblayout.ShowDialog();


        }

        private void preferencesButton_Click(object sender, EventArgs e)
        {
            txtPassword.PasswordChar = txtPassword.PasswordChar == '*' ? '\0' : '*';
        }
    }
}
