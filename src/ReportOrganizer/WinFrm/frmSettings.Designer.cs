namespace ReportOrganizer.WinFrm
{
    partial class frmSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label lblDatabaseConfigStatus;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label lblDatabaseName;
            System.Windows.Forms.Label cboGridStartDay;
            System.Windows.Forms.Label cboGridStartTime;
            System.Windows.Forms.Label lblGeneralHeader;
            System.Windows.Forms.Label lblDevelopmentHeader;
            System.Windows.Forms.Label lblUpdatesHeader;
            System.Windows.Forms.Label lblReportsHeader;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label lblPrinterHeader;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label lblEmailHeader;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label21;
            System.Windows.Forms.Label label22;
            System.Windows.Forms.Label lblFileArchiveHeader;
            System.Windows.Forms.Label label23;
            System.Windows.Forms.Label label24;
            System.Windows.Forms.Label label25;
            System.Windows.Forms.Label label26;
            System.Windows.Forms.Label lblSystemHeader;
            System.Windows.Forms.Label label27;
            System.Windows.Forms.Label label28;
            System.Windows.Forms.Label label29;
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem8 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem9 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtDatabaseName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.settingBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.txtDatabaseServer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkIncludeWindowsAuth = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.numCommandTimeout = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cboPath = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.dteRemoteLastLogin = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtRemoteUser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtRemotePassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtRemoteStatus = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtRemoteServer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl13 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkGridRowLayout = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cboGridColor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage8 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEmailFrom = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnOpenEmailFrom = new Infragistics.Win.Misc.UltraButton();
            this.txtDefaultEmailSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlGeneral = new Infragistics.Win.Misc.UltraPanel();
            this.picGeneral = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlDevelopment = new Infragistics.Win.Misc.UltraPanel();
            this.picDevelopment = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.btnGetBIDataModel = new Infragistics.Win.Misc.UltraButton();
            this.txtBIDataModelPath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlUpdates = new Infragistics.Win.Misc.UltraPanel();
            this.picUpdates = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnCheckUpdates = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkCheckUpdatesOnStartup = new System.Windows.Forms.CheckBox();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlReports = new Infragistics.Win.Misc.UltraPanel();
            this.picReports = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.txtReportFooter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtReportSubjectPrefix = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rdoDefaultPreviews = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.txtReportMessage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtReportSubject = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.chkShowAdvancedDetails = new System.Windows.Forms.CheckBox();
            this.chkShowHistoryOnStartup = new System.Windows.Forms.CheckBox();
            this.pnlSystem = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.picSystem = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chkArchiveEnabled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnDeleteArchive = new Infragistics.Win.Misc.UltraButton();
            this.btnDeleteHistory = new Infragistics.Win.Misc.UltraButton();
            this.chkKeepHistory = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rdoArchivePeriod = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.pnlFileArchive = new Infragistics.Win.Misc.UltraPanel();
            this.picFileArchive = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chkActionPrintVerifyPage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtPdfWriterPath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkActionSystemGetriDataModelFile = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlPrinter = new Infragistics.Win.Misc.UltraPanel();
            this.picPrinter = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.numBookmarksMaxPages = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chkActionSystemEmailWithATTACH = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtOutlookMailDelay = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.pnlEmail = new Infragistics.Win.Misc.UltraPanel();
            this.picEmail = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraTabbedMdiManager1 = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtConnectionString = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtConnectionString2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtConnectionStringMaster = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkSaveConnectionString = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtSaveConnectionStringPath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel1 = new Infragistics.Win.Misc.UltraPanel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ComboColorAssign = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.optFeatureOptions = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            label1 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            lblDatabaseConfigStatus = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            lblDatabaseName = new System.Windows.Forms.Label();
            cboGridStartDay = new System.Windows.Forms.Label();
            cboGridStartTime = new System.Windows.Forms.Label();
            lblGeneralHeader = new System.Windows.Forms.Label();
            lblDevelopmentHeader = new System.Windows.Forms.Label();
            lblUpdatesHeader = new System.Windows.Forms.Label();
            lblReportsHeader = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            lblPrinterHeader = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            lblEmailHeader = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            lblFileArchiveHeader = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            lblSystemHeader = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            this.ultraTabPageControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeWindowsAuth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCommandTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPath)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteRemoteLastLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemoteUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemotePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemoteStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemoteServer)).BeginInit();
            this.ultraTabPageControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridRowLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultEmailSubject)).BeginInit();
            this.pnlGeneral.ClientArea.SuspendLayout();
            this.pnlGeneral.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.pnlDevelopment.ClientArea.SuspendLayout();
            this.pnlDevelopment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBIDataModelPath)).BeginInit();
            this.ultraTabPageControl9.SuspendLayout();
            this.pnlUpdates.ClientArea.SuspendLayout();
            this.pnlUpdates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.pnlReports.ClientArea.SuspendLayout();
            this.pnlReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportSubjectPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoDefaultPreviews)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportSubject)).BeginInit();
            this.ultraTabPageControl7.SuspendLayout();
            this.pnlSystem.ClientArea.SuspendLayout();
            this.pnlSystem.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkArchiveEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKeepHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoArchivePeriod)).BeginInit();
            this.pnlFileArchive.ClientArea.SuspendLayout();
            this.pnlFileArchive.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActionPrintVerifyPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPdfWriterPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActionSystemGetriDataModelFile)).BeginInit();
            this.pnlPrinter.ClientArea.SuspendLayout();
            this.pnlPrinter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBookmarksMaxPages)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActionSystemEmailWithATTACH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutlookMailDelay)).BeginInit();
            this.pnlEmail.ClientArea.SuspendLayout();
            this.pnlEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnectionString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnectionString2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnectionStringMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveConnectionString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaveConnectionStringPath)).BeginInit();
            this.panel1.ClientArea.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).BeginInit();
            this.ultraTabControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(7, 51);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(56, 13);
            label1.TabIndex = 28;
            label1.Text = "Password:";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(7, 7);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(41, 13);
            label15.TabIndex = 30;
            label15.Text = "SMTP-Server:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(7, 29);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(58, 13);
            label13.TabIndex = 32;
            label13.Text = "Benutzer:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(346, 722);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(74, 13);
            label12.TabIndex = 36;
            label12.Text = "Connect.Str.M";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(348, 744);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(72, 13);
            label2.TabIndex = 37;
            label2.Text = "Connect.Str.Y";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(359, 766);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(61, 13);
            label4.TabIndex = 38;
            label4.Text = "Connect.Str.";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(369, 788);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(51, 13);
            label5.TabIndex = 41;
            label5.Text = "Data Path:";
            // 
            // lblDatabaseConfigStatus
            // 
            lblDatabaseConfigStatus.AutoSize = true;
            lblDatabaseConfigStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDatabaseConfigStatus.Location = new System.Drawing.Point(248, 713);
            lblDatabaseConfigStatus.Name = "lblDatabaseConfigStatus";
            lblDatabaseConfigStatus.Size = new System.Drawing.Size(85, 13);
            lblDatabaseConfigStatus.TabIndex = 43;
            lblDatabaseConfigStatus.Text = "Database Status:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(248, 791);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(65, 13);
            label3.TabIndex = 51;
            label3.Text = "Password:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(364, 816);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(56, 13);
            label8.TabIndex = 54;
            label8.Text = "Password:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(7, 73);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(29, 13);
            label9.TabIndex = 43;
            label9.Text = "Port:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(337, 73);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(136, 13);
            label10.TabIndex = 4;
            label10.Text = "(leer oder 0 = 25)";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.ForeColor = System.Drawing.Color.Gray;
            label11.Location = new System.Drawing.Point(75, 196);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(526, 13);
            label11.TabIndex = 56;
            label11.Text = "(typically clicking the \'Preview\' or \'Print\' button bring up the preview or print " +
    "dialog windows immediately)";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(75, 156);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(212, 13);
            label14.TabIndex = 57;
            label14.Text = "Crystal Reports Designer:";
            // 
            // lblDatabaseName
            // 
            lblDatabaseName.AutoSize = true;
            lblDatabaseName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDatabaseName.Location = new System.Drawing.Point(-3, 55);
            lblDatabaseName.Name = "lblDatabaseName";
            lblDatabaseName.Size = new System.Drawing.Size(289, 13);
            lblDatabaseName.TabIndex = 57;
            lblDatabaseName.Text = "Leerer Bericht:";
            // 
            // cboGridStartDay
            // 
            cboGridStartDay.AutoSize = true;
            cboGridStartDay.Location = new System.Drawing.Point(24, 155);
            cboGridStartDay.Name = "cboGridStartDay";
            cboGridStartDay.Size = new System.Drawing.Size(34, 13);
            cboGridStartDay.TabIndex = 61;
            cboGridStartDay.Text = "Text:";
            // 
            // cboGridStartTime
            // 
            cboGridStartTime.AutoSize = true;
            cboGridStartTime.Location = new System.Drawing.Point(24, 133);
            cboGridStartTime.Name = "cboGridStartTime";
            cboGridStartTime.Size = new System.Drawing.Size(46, 13);
            cboGridStartTime.TabIndex = 64;
            cboGridStartTime.Text = "Betreff:";
            // 
            // lblGeneralHeader
            // 
            lblGeneralHeader.AutoSize = true;
            lblGeneralHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblGeneralHeader.Location = new System.Drawing.Point(54, 18);
            lblGeneralHeader.Name = "lblGeneralHeader";
            lblGeneralHeader.Size = new System.Drawing.Size(109, 17);
            lblGeneralHeader.TabIndex = 78;
            lblGeneralHeader.Text = "General Settings";
            // 
            // lblDevelopmentHeader
            // 
            lblDevelopmentHeader.AutoSize = true;
            lblDevelopmentHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDevelopmentHeader.Location = new System.Drawing.Point(54, 18);
            lblDevelopmentHeader.Name = "lblDevelopmentHeader";
            lblDevelopmentHeader.Size = new System.Drawing.Size(262, 17);
            lblDevelopmentHeader.TabIndex = 78;
            lblDevelopmentHeader.Text = "Development and Data Model Settings";
            // 
            // lblUpdatesHeader
            // 
            lblUpdatesHeader.AutoSize = true;
            lblUpdatesHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblUpdatesHeader.Location = new System.Drawing.Point(54, 18);
            lblUpdatesHeader.Name = "lblUpdatesHeader";
            lblUpdatesHeader.Size = new System.Drawing.Size(131, 17);
            lblUpdatesHeader.TabIndex = 78;
            lblUpdatesHeader.Text = "Updates";
            // 
            // lblReportsHeader
            // 
            lblReportsHeader.AutoSize = true;
            lblReportsHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblReportsHeader.Location = new System.Drawing.Point(54, 18);
            lblReportsHeader.Name = "lblReportsHeader";
            lblReportsHeader.Size = new System.Drawing.Size(168, 17);
            lblReportsHeader.TabIndex = 78;
            lblReportsHeader.Text = "Reports";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(7, 70);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(205, 13);
            label16.TabIndex = 85;
            label16.Text = "Versandaufgaben:";
            // 
            // lblPrinterHeader
            // 
            lblPrinterHeader.AutoSize = true;
            lblPrinterHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPrinterHeader.Location = new System.Drawing.Point(54, 18);
            lblPrinterHeader.Name = "lblPrinterHeader";
            lblPrinterHeader.Size = new System.Drawing.Size(217, 17);
            lblPrinterHeader.TabIndex = 78;
            lblPrinterHeader.Text = "Printer";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(379, 72);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(28, 13);
            label17.TabIndex = 86;
            label17.Text = "";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(388, 70);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(28, 13);
            label18.TabIndex = 89;
            label18.Text = "";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(7, 70);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(205, 13);
            label19.TabIndex = 88;
            label19.Text = "Versandaufgaben des Dienstes:";
            // 
            // lblEmailHeader
            // 
            lblEmailHeader.AutoSize = true;
            lblEmailHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblEmailHeader.Location = new System.Drawing.Point(54, 18);
            lblEmailHeader.Name = "lblEmailHeader";
            lblEmailHeader.Size = new System.Drawing.Size(190, 17);
            lblEmailHeader.TabIndex = 78;
            lblEmailHeader.Text = "Email";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label20.Location = new System.Drawing.Point(7, 120);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(265, 13);
            label20.TabIndex = 57;
            label20.Text = "Versand beim Programmstart starten:";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(7, 96);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(82, 13);
            label21.TabIndex = 87;
            label21.Text = "Dienst beim Hochfahren starten:";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(7, 209);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(92, 13);
            label22.TabIndex = 89;
            label22.Text = "Letzter Exportordner:";
            label22.Visible = false;
            // 
            // lblFileArchiveHeader
            // 
            lblFileArchiveHeader.AutoSize = true;
            lblFileArchiveHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblFileArchiveHeader.Location = new System.Drawing.Point(54, 18);
            lblFileArchiveHeader.Name = "lblFileArchiveHeader";
            lblFileArchiveHeader.Size = new System.Drawing.Size(66, 17);
            lblFileArchiveHeader.TabIndex = 78;
            lblFileArchiveHeader.Text = "File Archive";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label23.Location = new System.Drawing.Point(10, 143);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(63, 13);
            label23.TabIndex = 95;
            label23.Text = "Log:";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label24.Location = new System.Drawing.Point(10, 62);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(91, 13);
            label24.TabIndex = 94;
            label24.Text = "Protokoll und Statistik:";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(7, 95);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(30, 13);
            label25.TabIndex = 87;
            label25.Text = "TLS:";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label26.Location = new System.Drawing.Point(7, 94);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(274, 13);
            label26.TabIndex = 93;
            label26.Text = "E-Mail als HTML:";
            // 
            // lblSystemHeader
            // 
            lblSystemHeader.AutoSize = true;
            lblSystemHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSystemHeader.Location = new System.Drawing.Point(54, 18);
            lblSystemHeader.Name = "lblSystemHeader";
            lblSystemHeader.Size = new System.Drawing.Size(57, 17);
            lblSystemHeader.TabIndex = 78;
            lblSystemHeader.Text = "System";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(7, 50);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(41, 13);
            label27.TabIndex = 94;
            label27.Text = "Secret:";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(7, 28);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(47, 13);
            label28.TabIndex = 93;
            label28.Text = "Client:";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(7, 6);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(55, 13);
            label29.TabIndex = 89;
            label29.Text = "Tenant:";
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Controls.Add(label15);
            this.ultraTabPageControl10.Controls.Add(this.txtDatabaseName);
            this.ultraTabPageControl10.Controls.Add(label25);
            this.ultraTabPageControl10.Controls.Add(this.txtDatabaseServer);
            this.ultraTabPageControl10.Controls.Add(this.txtPassword);
            this.ultraTabPageControl10.Controls.Add(label10);
            this.ultraTabPageControl10.Controls.Add(label13);
            this.ultraTabPageControl10.Controls.Add(this.chkIncludeWindowsAuth);
            this.ultraTabPageControl10.Controls.Add(this.numCommandTimeout);
            this.ultraTabPageControl10.Controls.Add(label9);
            this.ultraTabPageControl10.Controls.Add(label1);
            this.ultraTabPageControl10.Controls.Add(this.cboPath);
            this.ultraTabPageControl10.Location = new System.Drawing.Point(1, 1);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(615, 140);
            // 
            // txtDatabaseName
            // 
            this.txtDatabaseName.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource2, "SmtpUsername", true));
            this.txtDatabaseName.Location = new System.Drawing.Point(71, 25);
            this.txtDatabaseName.Name = "txtDatabaseName";
            this.txtDatabaseName.Size = new System.Drawing.Size(260, 21);
            this.txtDatabaseName.TabIndex = 1;
            // 
            // settingBindingSource2
            // 
            this.settingBindingSource2.DataSource = typeof(ReportOrganizer.Model.Models.Setting);
            // 
            // txtDatabaseServer
            // 
            this.txtDatabaseServer.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource2, "SmtpServerName", true));
            this.txtDatabaseServer.Location = new System.Drawing.Point(71, 3);
            this.txtDatabaseServer.Name = "txtDatabaseServer";
            this.txtDatabaseServer.Size = new System.Drawing.Size(260, 21);
            this.txtDatabaseServer.TabIndex = 0;
            // 
            // txtPassword
            // 
            this.txtPassword.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource2, "SmtpPassword", true));
            this.txtPassword.Location = new System.Drawing.Point(71, 47);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(260, 21);
            this.txtPassword.TabIndex = 2;
            // 
            // chkIncludeWindowsAuth
            // 
            this.chkIncludeWindowsAuth.AutoSize = true;
            this.chkIncludeWindowsAuth.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.settingBindingSource2, "SmtpEnableSSL", true));
            this.chkIncludeWindowsAuth.Location = new System.Drawing.Point(71, 115);
            this.chkIncludeWindowsAuth.Name = "chkIncludeWindowsAuth";
            this.chkIncludeWindowsAuth.Size = new System.Drawing.Size(43, 17);
            this.chkIncludeWindowsAuth.TabIndex = 4;
            this.chkIncludeWindowsAuth.Text = "SSL";
            // 
            // numCommandTimeout
            // 
            this.numCommandTimeout.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource2, "SmtpPort", true));
            this.numCommandTimeout.FormatString = "";
            this.numCommandTimeout.Location = new System.Drawing.Point(71, 69);
            this.numCommandTimeout.MaskInput = "nnnnn";
            this.numCommandTimeout.MaxValue = 65535;
            this.numCommandTimeout.MinValue = 0;
            this.numCommandTimeout.Name = "numCommandTimeout";
            this.numCommandTimeout.Size = new System.Drawing.Size(260, 21);
            this.numCommandTimeout.TabIndex = 3;
            this.numCommandTimeout.Value = 25;
            // 
            // cboPath
            // 
            this.cboPath.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource2, "SmtpTLS", true));
            this.cboPath.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = "None";
            valueListItem1.DisplayText = "None";
            valueListItem2.DataValue = "TLS1.1";
            valueListItem2.DisplayText = "TLS1.1";
            valueListItem3.DataValue = "TLS1.2";
            valueListItem3.DisplayText = "TLS1.2";
            valueListItem4.DataValue = "TLS1.3";
            valueListItem4.DisplayText = "TLS1.3";
            this.cboPath.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.cboPath.Location = new System.Drawing.Point(71, 91);
            this.cboPath.Name = "cboPath";
            this.cboPath.Size = new System.Drawing.Size(260, 21);
            this.cboPath.TabIndex = 86;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.dteRemoteLastLogin);
            this.ultraTabPageControl1.Controls.Add(label29);
            this.ultraTabPageControl1.Controls.Add(this.txtRemoteUser);
            this.ultraTabPageControl1.Controls.Add(this.txtRemotePassword);
            this.ultraTabPageControl1.Controls.Add(label27);
            this.ultraTabPageControl1.Controls.Add(this.txtRemoteStatus);
            this.ultraTabPageControl1.Controls.Add(label28);
            this.ultraTabPageControl1.Controls.Add(this.txtRemoteServer);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(615, 140);
            // 
            // dteRemoteLastLogin
            // 
            this.dteRemoteLastLogin.FormatString = "dd.MM.yyyy HH:mm";
            this.dteRemoteLastLogin.Location = new System.Drawing.Point(340, 47);
            this.dteRemoteLastLogin.Name = "dteRemoteLastLogin";
            this.dteRemoteLastLogin.ReadOnly = true;
            this.dteRemoteLastLogin.Size = new System.Drawing.Size(255, 21);
            this.dteRemoteLastLogin.TabIndex = 98;
            // 
            // txtRemoteUser
            // 
            this.txtRemoteUser.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource2, "GraphClientID", true));
            this.txtRemoteUser.Location = new System.Drawing.Point(71, 25);
            this.txtRemoteUser.Name = "txtRemoteUser";
            this.txtRemoteUser.Size = new System.Drawing.Size(260, 21);
            this.txtRemoteUser.TabIndex = 91;
            // 
            // txtRemotePassword
            // 
            this.txtRemotePassword.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource2, "GraphSecret", true));
            this.txtRemotePassword.Location = new System.Drawing.Point(71, 47);
            this.txtRemotePassword.Name = "txtRemotePassword";
            this.txtRemotePassword.PasswordChar = '*';
            this.txtRemotePassword.Size = new System.Drawing.Size(260, 21);
            this.txtRemotePassword.TabIndex = 92;
            // 
            // txtRemoteStatus
            // 
            this.txtRemoteStatus.Location = new System.Drawing.Point(340, 3);
            this.txtRemoteStatus.Multiline = true;
            this.txtRemoteStatus.Name = "txtRemoteStatus";
            this.txtRemoteStatus.ReadOnly = true;
            this.txtRemoteStatus.Size = new System.Drawing.Size(255, 43);
            this.txtRemoteStatus.TabIndex = 97;
            // 
            // txtRemoteServer
            // 
            this.txtRemoteServer.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource2, "GraphTenantID", true));
            this.txtRemoteServer.Location = new System.Drawing.Point(71, 3);
            this.txtRemoteServer.Name = "txtRemoteServer";
            this.txtRemoteServer.Size = new System.Drawing.Size(260, 21);
            this.txtRemoteServer.TabIndex = 88;
            // 
            // ultraTabPageControl13
            // 
            this.ultraTabPageControl13.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl13.Controls.Add(this.cboGridColor);
            this.ultraTabPageControl13.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl13.Controls.Add(this.ultraGroupBox3);
            this.ultraTabPageControl13.Controls.Add(this.pnlGeneral);
            this.ultraTabPageControl13.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl13.Name = "ultraTabPageControl13";
            this.ultraTabPageControl13.Size = new System.Drawing.Size(628, 545);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.chkGridRowLayout);
            this.ultraGroupBox1.Controls.Add(this.ComboColorAssign);
            this.ultraGroupBox1.Controls.Add(this.optFeatureOptions);
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 279);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(625, 46);
            this.ultraGroupBox1.TabIndex = 103;
            this.ultraGroupBox1.Text = "Layout";
            // 
            // chkGridRowLayout
            // 
            this.chkGridRowLayout.AutoSize = true;
            this.chkGridRowLayout.DataBindings.Add(new System.Windows.Forms.Binding("CheckedValue", this.settingBindingSource2, "IsLoadJobLayout", true));
            this.chkGridRowLayout.Location = new System.Drawing.Point(10, 19);
            this.chkGridRowLayout.Name = "chkGridRowLayout";
            this.chkGridRowLayout.Size = new System.Drawing.Size(150, 17);
            this.chkGridRowLayout.TabIndex = 5;
            this.chkGridRowLayout.Text = "Job-Layout laden";
            // 
            // ComboColorAssign, optFeatureOptions
            // 
            this.ComboColorAssign.Location = new System.Drawing.Point(200, 15);
            this.ComboColorAssign.Name = "ComboColorAssign";
            this.ComboColorAssign.Size = new System.Drawing.Size(200, 21);
            this.optFeatureOptions.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optFeatureOptions.Items.Add("Standard", "Standard");
            this.optFeatureOptions.Location = new System.Drawing.Point(420, 17);
            this.optFeatureOptions.Name = "optFeatureOptions";
            this.optFeatureOptions.Size = new System.Drawing.Size(190, 18);
            // 
            // cboGridColor
            // 
            this.cboGridColor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.cboGridColor.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource2, "EmailTyp", true));
            valueListItem5.DataValue = "SMTP";
            valueListItem5.DisplayText = "SMTP";
            valueListItem6.DataValue = "Graph";
            valueListItem6.DisplayText = "Microsoft Graph";
            this.cboGridColor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.cboGridColor.Location = new System.Drawing.Point(3, 59);
            this.cboGridColor.Name = "cboGridColor";
            this.cboGridColor.Size = new System.Drawing.Size(407, 18);
            this.cboGridColor.TabIndex = 102;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ultraTabControl1);
            this.ultraGroupBox2.Location = new System.Drawing.Point(3, 80);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(625, 193);
            this.ultraGroupBox2.TabIndex = 105;
            this.ultraGroupBox2.Text = "E-Mail-Versand";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage8);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl10);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(3, 16);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage8;
            this.ultraTabControl1.Size = new System.Drawing.Size(619, 174);
            this.ultraTabControl1.StyleSetName = "InnerTabs";
            this.ultraTabControl1.TabIndex = 103;
            this.ultraTabControl1.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowJustified;
            this.ultraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            this.ultraTabControl1.TabPadding = new System.Drawing.Size(1, 5);
            ultraTab1.Key = "DsnSettings";
            ultraTab1.TabPage = this.ultraTabPageControl10;
            ultraTab1.Text = "SMTP";
            ultraTab2.Key = "Erweitert";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "Microsoft Graph";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage8
            // 
            this.ultraTabSharedControlsPage8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage8.Name = "ultraTabSharedControlsPage8";
            this.ultraTabSharedControlsPage8.Size = new System.Drawing.Size(615, 140);
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox3.Controls.Add(this.txtEmailFrom);
            this.ultraGroupBox3.Controls.Add(this.btnOpenEmailFrom);
            this.ultraGroupBox3.Controls.Add(this.txtDefaultEmailSubject);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox3.Location = new System.Drawing.Point(3, 331);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(625, 98);
            this.ultraGroupBox3.TabIndex = 104;
            this.ultraGroupBox3.Text = "Test-E-Mail";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(10, 23);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(34, 14);
            this.ultraLabel1.TabIndex = 66;
            this.ultraLabel1.Text = "An:";
            // 
            // txtEmailFrom
            // 
            this.txtEmailFrom.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource2, "TestMailFrom", true));
            this.txtEmailFrom.Location = new System.Drawing.Point(71, 41);
            this.txtEmailFrom.Name = "txtEmailFrom";
            this.txtEmailFrom.Size = new System.Drawing.Size(260, 21);
            this.txtEmailFrom.TabIndex = 7;
            // 
            // btnOpenEmailFrom
            // 
            appearance1.Image = global::ReportOrganizer.WinFrm.Properties.Resources._16Email;
            this.btnOpenEmailFrom.Appearance = appearance1;
            this.btnOpenEmailFrom.Location = new System.Drawing.Point(71, 63);
            this.btnOpenEmailFrom.Name = "btnOpenEmailFrom";
            this.btnOpenEmailFrom.Size = new System.Drawing.Size(260, 25);
            this.btnOpenEmailFrom.TabIndex = 8;
            this.btnOpenEmailFrom.Text = "Test-E-Mail senden";
            this.btnOpenEmailFrom.Click += new System.EventHandler(this.btnEmailSend_Click);
            // 
            // txtDefaultEmailSubject
            // 
            this.txtDefaultEmailSubject.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource2, "TestMailTo", true));
            this.txtDefaultEmailSubject.Location = new System.Drawing.Point(71, 19);
            this.txtDefaultEmailSubject.Name = "txtDefaultEmailSubject";
            this.txtDefaultEmailSubject.Size = new System.Drawing.Size(260, 21);
            this.txtDefaultEmailSubject.TabIndex = 6;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(10, 45);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(21, 14);
            this.ultraLabel2.TabIndex = 62;
            this.ultraLabel2.Text = "Von:";
            // 
            // pnlGeneral
            // 
            // 
            // pnlGeneral.ClientArea
            // 
            this.pnlGeneral.ClientArea.Controls.Add(this.picGeneral);
            this.pnlGeneral.ClientArea.Controls.Add(lblGeneralHeader);
            this.pnlGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGeneral.Location = new System.Drawing.Point(0, 0);
            this.pnlGeneral.Name = "pnlGeneral";
            this.pnlGeneral.Size = new System.Drawing.Size(628, 52);
            this.pnlGeneral.TabIndex = 84;
            // 
            // picGeneral
            // 
            appearance2.ImageBackground = global::ReportOrganizer.WinFrm.Properties.Resources.GreenSettings;
            appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.picGeneral.Appearance = appearance2;
            this.picGeneral.BorderShadowColor = System.Drawing.Color.Empty;
            this.picGeneral.Location = new System.Drawing.Point(3, 3);
            this.picGeneral.Name = "picGeneral";
            this.picGeneral.Size = new System.Drawing.Size(45, 46);
            this.picGeneral.TabIndex = 70;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraTabPageControl5.Controls.Add(this.pnlDevelopment);
            this.ultraTabPageControl5.Controls.Add(this.btnGetBIDataModel);
            this.ultraTabPageControl5.Controls.Add(label14);
            this.ultraTabPageControl5.Controls.Add(label11);
            this.ultraTabPageControl5.Controls.Add(this.txtBIDataModelPath);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(628, 545);
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 58);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(625, 82);
            this.ultraFormattedLinkLabel1.TabIndex = 86;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // pnlDevelopment
            // 
            // 
            // pnlDevelopment.ClientArea
            // 
            this.pnlDevelopment.ClientArea.Controls.Add(this.picDevelopment);
            this.pnlDevelopment.ClientArea.Controls.Add(lblDevelopmentHeader);
            this.pnlDevelopment.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDevelopment.Location = new System.Drawing.Point(0, 0);
            this.pnlDevelopment.Name = "pnlDevelopment";
            this.pnlDevelopment.Size = new System.Drawing.Size(628, 52);
            this.pnlDevelopment.TabIndex = 85;
            // 
            // picDevelopment
            // 
            appearance3.ImageBackground = global::ReportOrganizer.WinFrm.Properties.Resources.GreenSettings;
            appearance3.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.picDevelopment.Appearance = appearance3;
            this.picDevelopment.BorderShadowColor = System.Drawing.Color.Empty;
            this.picDevelopment.Location = new System.Drawing.Point(3, 3);
            this.picDevelopment.Name = "picDevelopment";
            this.picDevelopment.Size = new System.Drawing.Size(45, 46);
            this.picDevelopment.TabIndex = 70;
            // 
            // btnGetBIDataModel
            // 
            this.btnGetBIDataModel.Location = new System.Drawing.Point(0, 171);
            this.btnGetBIDataModel.Name = "btnGetBIDataModel";
            this.btnGetBIDataModel.Size = new System.Drawing.Size(71, 23);
            this.btnGetBIDataModel.TabIndex = 0;
            this.btnGetBIDataModel.Text = "Suchen";
            this.btnGetBIDataModel.Click += new System.EventHandler(this.btnCrpdBrowse_Click);
            // 
            // txtBIDataModelPath
            // 
            this.txtBIDataModelPath.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource2, "CrystalReportsPath", true));
            this.txtBIDataModelPath.Location = new System.Drawing.Point(77, 172);
            this.txtBIDataModelPath.Name = "txtBIDataModelPath";
            this.txtBIDataModelPath.ReadOnly = true;
            this.txtBIDataModelPath.Size = new System.Drawing.Size(524, 21);
            this.txtBIDataModelPath.TabIndex = 57;
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Controls.Add(this.pnlUpdates);
            this.ultraTabPageControl9.Controls.Add(this.ultraGroupBox4);
            this.ultraTabPageControl9.Controls.Add(this.chkCheckUpdatesOnStartup);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(628, 545);
            // 
            // pnlUpdates
            // 
            // 
            // pnlUpdates.ClientArea
            // 
            this.pnlUpdates.ClientArea.Controls.Add(this.picUpdates);
            this.pnlUpdates.ClientArea.Controls.Add(lblUpdatesHeader);
            this.pnlUpdates.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUpdates.Location = new System.Drawing.Point(0, 0);
            this.pnlUpdates.Name = "pnlUpdates";
            this.pnlUpdates.Size = new System.Drawing.Size(628, 52);
            this.pnlUpdates.TabIndex = 86;
            // 
            // picUpdates
            // 
            appearance4.ImageBackground = global::ReportOrganizer.WinFrm.Properties.Resources.GreenClock;
            appearance4.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.picUpdates.Appearance = appearance4;
            this.picUpdates.BorderShadowColor = System.Drawing.Color.Empty;
            this.picUpdates.Location = new System.Drawing.Point(3, 3);
            this.picUpdates.Name = "picUpdates";
            this.picUpdates.Size = new System.Drawing.Size(45, 46);
            this.picUpdates.TabIndex = 70;
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.ultraFormattedLinkLabel2);
            this.ultraGroupBox4.Controls.Add(this.btnCheckUpdates);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox4.Location = new System.Drawing.Point(3, 81);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(305, 120);
            this.ultraGroupBox4.TabIndex = 55;
            this.ultraGroupBox4.Text = "Version";
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance5.TextHAlignAsString = "Left";
            this.ultraFormattedLinkLabel2.Appearance = appearance5;
            this.ultraFormattedLinkLabel2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(22, 94);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(261, 20);
            this.ultraFormattedLinkLabel2.TabIndex = 58;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = "Latest version information";
            // 
            // btnCheckUpdates
            // 
            this.btnCheckUpdates.Location = new System.Drawing.Point(22, 22);
            this.btnCheckUpdates.Name = "btnCheckUpdates";
            this.btnCheckUpdates.Size = new System.Drawing.Size(261, 26);
            this.btnCheckUpdates.TabIndex = 45;
            this.btnCheckUpdates.Text = "Standby (Aufwecken in 1 Minute)";
            this.btnCheckUpdates.Click += new System.EventHandler(this.cmdStandbyNow_Click);
            // 
            // ultraLabel5
            // 
            appearance6.FontData.BoldAsString = "True";
            appearance6.TextHAlignAsString = "Left";
            this.ultraLabel5.Appearance = appearance6;
            this.ultraLabel5.Location = new System.Drawing.Point(22, 54);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(261, 16);
            this.ultraLabel5.TabIndex = 46;
            this.ultraLabel5.Text = "Sys.Administrator:";
            // 
            // ultraLabel6
            // 
            appearance7.FontData.BoldAsString = "True";
            appearance7.TextHAlignAsString = "Left";
            this.ultraLabel6.Appearance = appearance7;
            this.ultraLabel6.Location = new System.Drawing.Point(22, 72);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(261, 16);
            this.ultraLabel6.TabIndex = 47;
            this.ultraLabel6.Text = "Sys.Administrator:";
            // 
            // chkCheckUpdatesOnStartup
            // 
            this.chkCheckUpdatesOnStartup.AutoSize = true;
            this.chkCheckUpdatesOnStartup.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.settingBindingSource2, "bWakeUp", true));
            this.chkCheckUpdatesOnStartup.Location = new System.Drawing.Point(3, 58);
            this.chkCheckUpdatesOnStartup.Name = "chkCheckUpdatesOnStartup";
            this.chkCheckUpdatesOnStartup.Size = new System.Drawing.Size(139, 17);
            this.chkCheckUpdatesOnStartup.TabIndex = 0;
            this.chkCheckUpdatesOnStartup.Text = "Rechner zum Versand aufwecken";
            this.chkCheckUpdatesOnStartup.UseVisualStyleBackColor = true;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.pnlReports);
            this.ultraTabPageControl6.Controls.Add(this.txtReportFooter);
            this.ultraTabPageControl6.Controls.Add(this.txtReportSubjectPrefix);
            this.ultraTabPageControl6.Controls.Add(lblDatabaseName);
            this.ultraTabPageControl6.Controls.Add(this.rdoDefaultPreviews);
            this.ultraTabPageControl6.Controls.Add(cboGridStartTime);
            this.ultraTabPageControl6.Controls.Add(this.txtReportMessage);
            this.ultraTabPageControl6.Controls.Add(this.txtReportSubject);
            this.ultraTabPageControl6.Controls.Add(cboGridStartDay);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(628, 545);
            // 
            // pnlReports
            // 
            // 
            // pnlReports.ClientArea
            // 
            this.pnlReports.ClientArea.Controls.Add(this.picReports);
            this.pnlReports.ClientArea.Controls.Add(lblReportsHeader);
            this.pnlReports.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReports.Location = new System.Drawing.Point(0, 0);
            this.pnlReports.Name = "pnlReports";
            this.pnlReports.Size = new System.Drawing.Size(628, 52);
            this.pnlReports.TabIndex = 87;
            // 
            // picReports
            // 
            appearance8.ImageBackground = global::ReportOrganizer.WinFrm.Properties.Resources.GreenSettings;
            appearance8.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.picReports.Appearance = appearance8;
            this.picReports.BorderShadowColor = System.Drawing.Color.Empty;
            this.picReports.Location = new System.Drawing.Point(3, 3);
            this.picReports.Name = "picReports";
            this.picReports.Size = new System.Drawing.Size(45, 46);
            this.picReports.TabIndex = 79;
            // 
            // txtReportFooter
            // 
            this.txtReportFooter.Enabled = false;
            this.txtReportFooter.Location = new System.Drawing.Point(76, 212);
            this.txtReportFooter.Name = "txtReportFooter";
            this.txtReportFooter.Size = new System.Drawing.Size(488, 21);
            this.txtReportFooter.TabIndex = 2;
            this.txtReportFooter.Text = "Sent automatically.";
            // 
            // txtReportSubjectPrefix
            // 
            this.txtReportSubjectPrefix.Enabled = false;
            this.txtReportSubjectPrefix.Location = new System.Drawing.Point(76, 130);
            this.txtReportSubjectPrefix.Name = "txtReportSubjectPrefix";
            this.txtReportSubjectPrefix.Size = new System.Drawing.Size(89, 21);
            this.txtReportSubjectPrefix.TabIndex = 68;
            this.txtReportSubjectPrefix.Text = "[Report]";
            // 
            // rdoDefaultPreviews
            // 
            this.rdoDefaultPreviews.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.rdoDefaultPreviews.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource2, "EmptyReportHandlingOption", true));
            valueListItem7.DataValue = 0;
            valueListItem7.DisplayText = "Bericht ausgeben";
            valueListItem8.DataValue = 1;
            valueListItem8.DisplayText = "Keine Datei ausgeben";
            valueListItem9.DataValue = 2;
            valueListItem9.DisplayText = "Leere Datei senden";
            valueListItem10.DataValue = 3;
            valueListItem10.DisplayText = "Benachrichtigung ohne Datei";
            this.rdoDefaultPreviews.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10});
            this.rdoDefaultPreviews.Location = new System.Drawing.Point(0, 71);
            this.rdoDefaultPreviews.Name = "rdoDefaultPreviews";
            this.rdoDefaultPreviews.Size = new System.Drawing.Size(432, 58);
            this.rdoDefaultPreviews.TabIndex = 0;
            // 
            // txtReportMessage
            // 
            this.txtReportMessage.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource2, "EmptyReportNotifyBody", true));
            this.txtReportMessage.Location = new System.Drawing.Point(76, 152);
            this.txtReportMessage.Multiline = true;
            this.txtReportMessage.Name = "txtReportMessage";
            this.txtReportMessage.Size = new System.Drawing.Size(488, 59);
            this.txtReportMessage.TabIndex = 60;
            this.txtReportMessage.Text = "Please find the report attached.";
            // 
            // txtReportSubject
            // 
            this.txtReportSubject.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource2, "EmptyReportNotifySubject", true));
            this.txtReportSubject.Location = new System.Drawing.Point(166, 130);
            this.txtReportSubject.Name = "txtReportSubject";
            this.txtReportSubject.Size = new System.Drawing.Size(397, 21);
            this.txtReportSubject.TabIndex = 1;
            this.txtReportSubject.Text = "Report";
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.ultraButton3);
            this.ultraTabPageControl7.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl7.Controls.Add(this.chkShowAdvancedDetails);
            this.ultraTabPageControl7.Controls.Add(this.chkShowHistoryOnStartup);
            this.ultraTabPageControl7.Controls.Add(this.pnlSystem);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(628, 545);
            // 
            // ultraButton3
            // 
            this.ultraButton3.Location = new System.Drawing.Point(3, 130);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(174, 23);
            this.ultraButton3.TabIndex = 92;
            this.ultraButton3.Text = "Layouts neu erstellen";
            this.ultraButton3.Click += new System.EventHandler(this.btnRecreateLayoutsXml_Click);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(3, 97);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(601, 27);
            this.ultraLabel7.TabIndex = 91;
            this.ultraLabel7.Text = resources.GetString("ultraLabel7.Text");
            // 
            // chkShowAdvancedDetails
            // 
            this.chkShowAdvancedDetails.AutoSize = true;
            this.chkShowAdvancedDetails.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.settingBindingSource2, "bMinimizeToTray", true));
            this.chkShowAdvancedDetails.Location = new System.Drawing.Point(3, 74);
            this.chkShowAdvancedDetails.Name = "chkShowAdvancedDetails";
            this.chkShowAdvancedDetails.Size = new System.Drawing.Size(300, 17);
            this.chkShowAdvancedDetails.TabIndex = 90;
            this.chkShowAdvancedDetails.Text = "In den Infobereich minimieren";
            this.chkShowAdvancedDetails.UseVisualStyleBackColor = true;
            // 
            // chkShowHistoryOnStartup
            // 
            this.chkShowHistoryOnStartup.AutoSize = true;
            this.chkShowHistoryOnStartup.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.settingBindingSource2, "IsLoadLogLayout", true));
            this.chkShowHistoryOnStartup.Location = new System.Drawing.Point(3, 58);
            this.chkShowHistoryOnStartup.Name = "chkShowHistoryOnStartup";
            this.chkShowHistoryOnStartup.Size = new System.Drawing.Size(298, 17);
            this.chkShowHistoryOnStartup.TabIndex = 89;
            this.chkShowHistoryOnStartup.Text = "Log-Layout laden";
            this.chkShowHistoryOnStartup.UseVisualStyleBackColor = true;
            // 
            // pnlSystem
            // 
            // 
            // pnlSystem.ClientArea
            // 
            this.pnlSystem.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlSystem.ClientArea.Controls.Add(this.picSystem);
            this.pnlSystem.ClientArea.Controls.Add(lblSystemHeader);
            this.pnlSystem.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSystem.Location = new System.Drawing.Point(0, 0);
            this.pnlSystem.Name = "pnlSystem";
            this.pnlSystem.Size = new System.Drawing.Size(628, 52);
            this.pnlSystem.TabIndex = 88;
            // 
            // ultraLabel3
            // 
            appearance9.FontData.BoldAsString = "True";
            appearance9.FontData.ItalicAsString = "True";
            appearance9.ForeColor = System.Drawing.Color.Blue;
            this.ultraLabel3.Appearance = appearance9;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(117, 20);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(81, 14);
            this.ultraLabel3.TabIndex = 92;
            this.ultraLabel3.Text = "System Settings";
            // 
            // picSystem
            // 
            appearance10.ImageBackground = global::ReportOrganizer.WinFrm.Properties.Resources.GreenSettings;
            appearance10.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.picSystem.Appearance = appearance10;
            this.picSystem.BorderShadowColor = System.Drawing.Color.Empty;
            this.picSystem.Location = new System.Drawing.Point(3, 3);
            this.picSystem.Name = "picSystem";
            this.picSystem.Size = new System.Drawing.Size(45, 46);
            this.picSystem.TabIndex = 79;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.chkArchiveEnabled);
            this.ultraTabPageControl2.Controls.Add(label23);
            this.ultraTabPageControl2.Controls.Add(label24);
            this.ultraTabPageControl2.Controls.Add(this.btnDeleteArchive);
            this.ultraTabPageControl2.Controls.Add(this.btnDeleteHistory);
            this.ultraTabPageControl2.Controls.Add(this.chkKeepHistory);
            this.ultraTabPageControl2.Controls.Add(this.rdoArchivePeriod);
            this.ultraTabPageControl2.Controls.Add(this.pnlFileArchive);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(628, 545);
            // 
            // chkArchiveEnabled
            // 
            this.chkArchiveEnabled.AutoSize = true;
            this.chkArchiveEnabled.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.settingBindingSource2, "IsJobStats", true));
            this.chkArchiveEnabled.Location = new System.Drawing.Point(29, 123);
            this.chkArchiveEnabled.Name = "chkArchiveEnabled";
            this.chkArchiveEnabled.Size = new System.Drawing.Size(79, 17);
            this.chkArchiveEnabled.TabIndex = 96;
            this.chkArchiveEnabled.Text = "Statistik führen";
            // 
            // btnDeleteArchive
            // 
            appearance11.Image = global::ReportOrganizer.WinFrm.Properties.Resources.DeleteAll;
            this.btnDeleteArchive.Appearance = appearance11;
            this.btnDeleteArchive.Location = new System.Drawing.Point(232, 94);
            this.btnDeleteArchive.Name = "btnDeleteArchive";
            this.btnDeleteArchive.Size = new System.Drawing.Size(163, 30);
            this.btnDeleteArchive.TabIndex = 93;
            this.btnDeleteArchive.Text = "Alle Statistiken löschen";
            this.btnDeleteArchive.Click += new System.EventHandler(this.btnDeleteAllStatistics_Click);
            // 
            // btnDeleteHistory
            // 
            appearance12.Image = global::ReportOrganizer.WinFrm.Properties.Resources.DeleteAll;
            this.btnDeleteHistory.Appearance = appearance12;
            this.btnDeleteHistory.Location = new System.Drawing.Point(232, 152);
            this.btnDeleteHistory.Name = "btnDeleteHistory";
            this.btnDeleteHistory.Size = new System.Drawing.Size(163, 30);
            this.btnDeleteHistory.TabIndex = 92;
            this.btnDeleteHistory.Text = "Alle Logs löschen";
            this.btnDeleteHistory.Click += new System.EventHandler(this.btnDeleteAllLogEntries_Click);
            // 
            // chkKeepHistory
            // 
            this.chkKeepHistory.AutoSize = true;
            this.chkKeepHistory.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.settingBindingSource2, "LogRetry", true));
            this.chkKeepHistory.Location = new System.Drawing.Point(29, 159);
            this.chkKeepHistory.Name = "chkKeepHistory";
            this.chkKeepHistory.Size = new System.Drawing.Size(126, 17);
            this.chkKeepHistory.TabIndex = 90;
            this.chkKeepHistory.Text = "Wiederholungen protokollieren";
            // 
            // rdoArchivePeriod
            // 
            this.rdoArchivePeriod.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.rdoArchivePeriod.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource2, "LoggingMode", true));
            valueListItem11.DataValue = "SingleLogPerDay";
            valueListItem11.DisplayText = "Alles";
            valueListItem12.DataValue = "Error";
            valueListItem12.DisplayText = "Nur Fehler";
            valueListItem13.DataValue = "None";
            valueListItem13.DisplayText = "Nichts";
            this.rdoArchivePeriod.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem11,
            valueListItem12,
            valueListItem13});
            this.rdoArchivePeriod.Location = new System.Drawing.Point(29, 78);
            this.rdoArchivePeriod.Name = "rdoArchivePeriod";
            this.rdoArchivePeriod.Size = new System.Drawing.Size(197, 46);
            this.rdoArchivePeriod.TabIndex = 89;
            // 
            // pnlFileArchive
            // 
            // 
            // pnlFileArchive.ClientArea
            // 
            this.pnlFileArchive.ClientArea.Controls.Add(this.picFileArchive);
            this.pnlFileArchive.ClientArea.Controls.Add(lblFileArchiveHeader);
            this.pnlFileArchive.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFileArchive.Location = new System.Drawing.Point(0, 0);
            this.pnlFileArchive.Name = "pnlFileArchive";
            this.pnlFileArchive.Size = new System.Drawing.Size(628, 52);
            this.pnlFileArchive.TabIndex = 88;
            // 
            // picFileArchive
            // 
            appearance13.ImageBackground = global::ReportOrganizer.WinFrm.Properties.Resources.GreenSettings;
            appearance13.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.picFileArchive.Appearance = appearance13;
            this.picFileArchive.BorderShadowColor = System.Drawing.Color.Empty;
            this.picFileArchive.Location = new System.Drawing.Point(3, 3);
            this.picFileArchive.Name = "picFileArchive";
            this.picFileArchive.Size = new System.Drawing.Size(45, 46);
            this.picFileArchive.TabIndex = 79;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.chkActionPrintVerifyPage);
            this.ultraTabPageControl3.Controls.Add(label22);
            this.ultraTabPageControl3.Controls.Add(this.txtPdfWriterPath);
            this.ultraTabPageControl3.Controls.Add(this.chkActionSystemGetriDataModelFile);
            this.ultraTabPageControl3.Controls.Add(label20);
            this.ultraTabPageControl3.Controls.Add(label21);
            this.ultraTabPageControl3.Controls.Add(label17);
            this.ultraTabPageControl3.Controls.Add(label16);
            this.ultraTabPageControl3.Controls.Add(this.pnlPrinter);
            this.ultraTabPageControl3.Controls.Add(this.numBookmarksMaxPages);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(628, 545);
            // 
            // chkActionPrintVerifyPage
            // 
            this.chkActionPrintVerifyPage.AutoSize = true;
            this.chkActionPrintVerifyPage.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.settingBindingSource2, "bStartOnStartup", true));
            this.chkActionPrintVerifyPage.Location = new System.Drawing.Point(278, 119);
            this.chkActionPrintVerifyPage.Name = "chkActionPrintVerifyPage";
            this.chkActionPrintVerifyPage.Size = new System.Drawing.Size(57, 17);
            this.chkActionPrintVerifyPage.TabIndex = 90;
            this.chkActionPrintVerifyPage.Text = "Active";
            // 
            // txtPdfWriterPath
            // 
            this.txtPdfWriterPath.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource2, "LastExportFolder", true));
            this.txtPdfWriterPath.Location = new System.Drawing.Point(222, 205);
            this.txtPdfWriterPath.Name = "txtPdfWriterPath";
            this.txtPdfWriterPath.Size = new System.Drawing.Size(302, 21);
            this.txtPdfWriterPath.TabIndex = 6;
            this.txtPdfWriterPath.Visible = false;
            // 
            // chkActionSystemGetriDataModelFile
            // 
            this.chkActionSystemGetriDataModelFile.AutoSize = true;
            this.chkActionSystemGetriDataModelFile.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.settingBindingSource2, "bSro32StartOnStartup", true));
            this.chkActionSystemGetriDataModelFile.Location = new System.Drawing.Point(278, 95);
            this.chkActionSystemGetriDataModelFile.Name = "chkActionSystemGetriDataModelFile";
            this.chkActionSystemGetriDataModelFile.Size = new System.Drawing.Size(57, 17);
            this.chkActionSystemGetriDataModelFile.TabIndex = 88;
            this.chkActionSystemGetriDataModelFile.Text = "Active";
            // 
            // pnlPrinter
            // 
            // 
            // pnlPrinter.ClientArea
            // 
            this.pnlPrinter.ClientArea.Controls.Add(this.picPrinter);
            this.pnlPrinter.ClientArea.Controls.Add(lblPrinterHeader);
            this.pnlPrinter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPrinter.Location = new System.Drawing.Point(0, 0);
            this.pnlPrinter.Name = "pnlPrinter";
            this.pnlPrinter.Size = new System.Drawing.Size(628, 52);
            this.pnlPrinter.TabIndex = 84;
            // 
            // picPrinter
            // 
            appearance14.ImageBackground = global::ReportOrganizer.WinFrm.Properties.Resources.GreenSettings;
            appearance14.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.picPrinter.Appearance = appearance14;
            this.picPrinter.BorderShadowColor = System.Drawing.Color.Empty;
            this.picPrinter.Location = new System.Drawing.Point(3, 3);
            this.picPrinter.Name = "picPrinter";
            this.picPrinter.Size = new System.Drawing.Size(45, 46);
            this.picPrinter.TabIndex = 87;
            // 
            // numBookmarksMaxPages
            // 
            this.numBookmarksMaxPages.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource2, "DeliveryTasks", true));
            this.numBookmarksMaxPages.Location = new System.Drawing.Point(278, 68);
            this.numBookmarksMaxPages.MaxValue = 10;
            this.numBookmarksMaxPages.MinValue = 1;
            this.numBookmarksMaxPages.Name = "numBookmarksMaxPages";
            this.numBookmarksMaxPages.Size = new System.Drawing.Size(100, 21);
            this.numBookmarksMaxPages.TabIndex = 0;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.chkActionSystemEmailWithATTACH);
            this.ultraTabPageControl4.Controls.Add(label26);
            this.ultraTabPageControl4.Controls.Add(label18);
            this.ultraTabPageControl4.Controls.Add(label19);
            this.ultraTabPageControl4.Controls.Add(this.txtOutlookMailDelay);
            this.ultraTabPageControl4.Controls.Add(this.pnlEmail);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(628, 545);
            // 
            // chkActionSystemEmailWithATTACH
            // 
            this.chkActionSystemEmailWithATTACH.AutoSize = true;
            this.chkActionSystemEmailWithATTACH.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.settingBindingSource2, "IsBodyHtml", true));
            this.chkActionSystemEmailWithATTACH.Location = new System.Drawing.Point(287, 93);
            this.chkActionSystemEmailWithATTACH.Name = "chkActionSystemEmailWithATTACH";
            this.chkActionSystemEmailWithATTACH.Size = new System.Drawing.Size(57, 17);
            this.chkActionSystemEmailWithATTACH.TabIndex = 94;
            this.chkActionSystemEmailWithATTACH.Text = "Active";
            // 
            // txtOutlookMailDelay
            // 
            this.txtOutlookMailDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingBindingSource2, "Sro32DeliveryTasks", true));
            this.txtOutlookMailDelay.Location = new System.Drawing.Point(287, 66);
            this.txtOutlookMailDelay.MaxValue = 10;
            this.txtOutlookMailDelay.MinValue = 1;
            this.txtOutlookMailDelay.Name = "txtOutlookMailDelay";
            this.txtOutlookMailDelay.Size = new System.Drawing.Size(100, 21);
            this.txtOutlookMailDelay.TabIndex = 87;
            // 
            // pnlEmail
            // 
            // 
            // pnlEmail.ClientArea
            // 
            this.pnlEmail.ClientArea.Controls.Add(this.picEmail);
            this.pnlEmail.ClientArea.Controls.Add(lblEmailHeader);
            this.pnlEmail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEmail.Location = new System.Drawing.Point(0, 0);
            this.pnlEmail.Name = "pnlEmail";
            this.pnlEmail.Size = new System.Drawing.Size(628, 52);
            this.pnlEmail.TabIndex = 85;
            // 
            // picEmail
            // 
            appearance15.ImageBackground = global::ReportOrganizer.WinFrm.Properties.Resources.GreenSettings;
            appearance15.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.picEmail.Appearance = appearance15;
            this.picEmail.BorderShadowColor = System.Drawing.Color.Empty;
            this.picEmail.Location = new System.Drawing.Point(3, 3);
            this.picEmail.Name = "picEmail";
            this.picEmail.Size = new System.Drawing.Size(45, 46);
            this.picEmail.TabIndex = 70;
            // 
            // ultraTabbedMdiManager1
            // 
            this.ultraTabbedMdiManager1.MdiParent = this;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Report Files (*.crpe;*.rpt)|*.crpe;*.rpt|All Files (*.*)|*.*";
            this.openFileDialog1.Title = "Select a File to Add in Response File Archive";
            // 
            // txtConnectionString
            // 
            this.txtConnectionString.Location = new System.Drawing.Point(416, 708);
            this.txtConnectionString.Name = "txtConnectionString";
            this.txtConnectionString.Size = new System.Drawing.Size(411, 21);
            this.txtConnectionString.TabIndex = 5;
            // 
            // txtConnectionString2
            // 
            this.txtConnectionString2.Location = new System.Drawing.Point(416, 752);
            this.txtConnectionString2.Name = "txtConnectionString2";
            this.txtConnectionString2.Size = new System.Drawing.Size(411, 21);
            this.txtConnectionString2.TabIndex = 7;
            // 
            // txtConnectionStringMaster
            // 
            this.txtConnectionStringMaster.Location = new System.Drawing.Point(416, 774);
            this.txtConnectionStringMaster.Name = "txtConnectionStringMaster";
            this.txtConnectionStringMaster.Size = new System.Drawing.Size(411, 21);
            this.txtConnectionStringMaster.TabIndex = 8;
            // 
            // chkSaveConnectionString
            // 
            this.chkSaveConnectionString.AutoSize = true;
            this.chkSaveConnectionString.Location = new System.Drawing.Point(426, 835);
            this.chkSaveConnectionString.Name = "chkSaveConnectionString";
            this.chkSaveConnectionString.Size = new System.Drawing.Size(224, 17);
            this.chkSaveConnectionString.TabIndex = 52;
            this.chkSaveConnectionString.Text = "Save Database Object Configuration:";
            // 
            // txtSaveConnectionStringPath
            // 
            this.txtSaveConnectionStringPath.Location = new System.Drawing.Point(416, 802);
            this.txtSaveConnectionStringPath.Name = "txtSaveConnectionStringPath";
            this.txtSaveConnectionStringPath.Size = new System.Drawing.Size(411, 21);
            this.txtSaveConnectionStringPath.TabIndex = 53;
            // 
            // panel1
            // 
            // 
            // panel1.ClientArea
            // 
            this.panel1.ClientArea.Controls.Add(this.btnOk);
            this.panel1.ClientArea.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(261, 572);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(656, 43);
            this.panel1.TabIndex = 61;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(383, 7);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(130, 30);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Speichern";
            this.btnOk.Click += new System.EventHandler(this.BtnSpeichern_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(519, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(130, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // panel2
            // 
            // 
            // panel2.ClientArea
            // 
            this.panel2.ClientArea.Controls.Add(this.ultraTabControl2);
            this.panel2.Location = new System.Drawing.Point(268, 10);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(648, 556);
            this.panel2.StyleSetName = "UitabOutlookGroupCaption";
            this.panel2.TabIndex = 63;
            // 
            // ultraTabControl2
            // 
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl13);
            this.ultraTabControl2.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl9);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl7);
            this.ultraTabControl2.Location = new System.Drawing.Point(14, 8);
            this.ultraTabControl2.Name = "ultraTabControl2";
            this.ultraTabControl2.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl2.Size = new System.Drawing.Size(628, 545);
            this.ultraTabControl2.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.ultraTabControl2.TabIndex = 0;
            ultraTab3.Key = "Allgemein";
            ultraTab3.TabPage = this.ultraTabPageControl13;
            ultraTab3.Text = "General";
            ultraTab4.Key = "Anzeigeeinstellungen";
            ultraTab4.TabPage = this.ultraTabPageControl5;
            ultraTab4.Text = "Development";
            ultraTab5.Key = "Agenda";
            ultraTab5.TabPage = this.ultraTabPageControl9;
            ultraTab5.Text = "Updates";
            ultraTab6.Key = "Dateien";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "Reports";
            ultraTab7.Key = "Extras";
            ultraTab7.TabPage = this.ultraTabPageControl7;
            ultraTab7.Text = "System";
            ultraTab8.Key = "Umzug";
            ultraTab8.TabPage = this.ultraTabPageControl2;
            ultraTab8.Text = "File Archive";
            ultraTab9.Key = "Automatisierung";
            ultraTab9.TabPage = this.ultraTabPageControl3;
            ultraTab9.Text = "Printer";
            ultraTab10.Key = "EmailErweitert";
            ultraTab10.TabPage = this.ultraTabPageControl4;
            ultraTab10.Text = "Email";
            this.ultraTabControl2.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(628, 545);
            // 
            // ultraExplorerBar1
            // 
            this.ultraExplorerBar1.Dock = System.Windows.Forms.DockStyle.Left;
            ultraExplorerBarItem1.Key = "Allgemein";
            appearance16.Image = global::ReportOrganizer.WinFrm.Properties.Resources.SmartReportOrganizerDark_16x16;
            ultraExplorerBarItem1.Settings.AppearancesSmall.Appearance = appearance16;
            ultraExplorerBarItem1.Text = "Allgemein";
            ultraExplorerBarItem2.Key = "Anzeigeeinstellungen";
            appearance17.Image = global::ReportOrganizer.WinFrm.Properties.Resources.SmartReportOrganizerDark_16x16;
            ultraExplorerBarItem2.Settings.AppearancesSmall.Appearance = appearance17;
            ultraExplorerBarItem2.Text = "Crystal Reports";
            ultraExplorerBarItem3.Key = "Agenda";
            appearance18.Image = global::ReportOrganizer.WinFrm.Properties.Resources.SmartReportOrganizerDark_16x16;
            ultraExplorerBarItem3.Settings.AppearancesSmall.Appearance = appearance18;
            ultraExplorerBarItem3.Text = "Aufwecken";
            ultraExplorerBarItem4.Key = "Dateien";
            appearance19.Image = global::ReportOrganizer.WinFrm.Properties.Resources.SmartReportOrganizerDark_16x16;
            ultraExplorerBarItem4.Settings.AppearancesSmall.Appearance = appearance19;
            ultraExplorerBarItem4.Text = "Leerer Bericht";
            ultraExplorerBarItem5.Key = "Extras";
            appearance20.Image = global::ReportOrganizer.WinFrm.Properties.Resources.SmartReportOrganizerDark_16x16;
            ultraExplorerBarItem5.Settings.AppearancesSmall.Appearance = appearance20;
            ultraExplorerBarItem5.Text = "Extras";
            ultraExplorerBarItem6.Key = "Umzug";
            appearance21.Image = global::ReportOrganizer.WinFrm.Properties.Resources.SmartReportOrganizerDark_16x16;
            ultraExplorerBarItem6.Settings.AppearancesSmall.Appearance = appearance21;
            ultraExplorerBarItem6.Text = "Protokoll und Statistik";
            ultraExplorerBarItem7.Settings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.Separator;
            ultraExplorerBarItem7.Text = "(Separator)";
            ultraExplorerBarItem8.Key = "Automatisierung";
            appearance22.Image = global::ReportOrganizer.WinFrm.Properties.Resources.SmartReportOrganizer_16x16;
            ultraExplorerBarItem8.Settings.AppearancesSmall.Appearance = appearance22;
            ultraExplorerBarItem8.Text = "Automatisierung";
            ultraExplorerBarItem9.Key = "EmailErweitert";
            appearance23.Image = global::ReportOrganizer.WinFrm.Properties.Resources.SmartReportOrganizerDark_16x16;
            ultraExplorerBarItem9.Settings.AppearancesSmall.Appearance = appearance23;
            ultraExplorerBarItem9.Text = "E-Mail";
            ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1,
            ultraExplorerBarItem2,
            ultraExplorerBarItem3,
            ultraExplorerBarItem4,
            ultraExplorerBarItem5,
            ultraExplorerBarItem6,
            ultraExplorerBarItem7});
            ultraExplorerBarGroup1.Key = "Menu";
            ultraExplorerBarGroup1.Text = "Menu";
            ultraExplorerBarGroup2.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem8,
            ultraExplorerBarItem9});
            ultraExplorerBarGroup2.Key = "Erweitert";
            ultraExplorerBarGroup2.Text = "Erweitert";
            this.ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2});
            this.ultraExplorerBar1.GroupSettings.HeaderVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraExplorerBar1.ItemSettings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.Button;
            this.ultraExplorerBar1.Location = new System.Drawing.Point(10, 10);
            this.ultraExplorerBar1.Name = "ultraExplorerBar1";
            this.ultraExplorerBar1.Size = new System.Drawing.Size(251, 605);
            this.ultraExplorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.OutlookNavigationPane;
            this.ultraExplorerBar1.StyleSetName = "UitabOutlookGroupCaption";
            this.ultraExplorerBar1.TabIndex = 62;
            this.ultraExplorerBar1.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.Explorer_ItemClick);
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 625);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.ultraExplorerBar1);
            this.Controls.Add(label8);
            this.Controls.Add(this.txtSaveConnectionStringPath);
            this.Controls.Add(this.chkSaveConnectionString);
            this.Controls.Add(label3);
            this.Controls.Add(lblDatabaseConfigStatus);
            this.Controls.Add(label5);
            this.Controls.Add(this.txtConnectionStringMaster);
            this.Controls.Add(this.txtConnectionString2);
            this.Controls.Add(label4);
            this.Controls.Add(label2);
            this.Controls.Add(label12);
            this.Controls.Add(this.txtConnectionString);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Einstellungen";
            this.Shown += new System.EventHandler(this.frmSettings_Shown);
            this.ultraTabPageControl10.ResumeLayout(false);
            this.ultraTabPageControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeWindowsAuth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCommandTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPath)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteRemoteLastLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemoteUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemotePassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemoteStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemoteServer)).EndInit();
            this.ultraTabPageControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridRowLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmailFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultEmailSubject)).EndInit();
            this.pnlGeneral.ClientArea.ResumeLayout(false);
            this.pnlGeneral.ClientArea.PerformLayout();
            this.pnlGeneral.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            this.pnlDevelopment.ClientArea.ResumeLayout(false);
            this.pnlDevelopment.ClientArea.PerformLayout();
            this.pnlDevelopment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBIDataModelPath)).EndInit();
            this.ultraTabPageControl9.ResumeLayout(false);
            this.ultraTabPageControl9.PerformLayout();
            this.pnlUpdates.ClientArea.ResumeLayout(false);
            this.pnlUpdates.ClientArea.PerformLayout();
            this.pnlUpdates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl6.PerformLayout();
            this.pnlReports.ClientArea.ResumeLayout(false);
            this.pnlReports.ClientArea.PerformLayout();
            this.pnlReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReportFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportSubjectPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoDefaultPreviews)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportSubject)).EndInit();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl7.PerformLayout();
            this.pnlSystem.ClientArea.ResumeLayout(false);
            this.pnlSystem.ClientArea.PerformLayout();
            this.pnlSystem.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkArchiveEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKeepHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoArchivePeriod)).EndInit();
            this.pnlFileArchive.ClientArea.ResumeLayout(false);
            this.pnlFileArchive.ClientArea.PerformLayout();
            this.pnlFileArchive.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActionPrintVerifyPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPdfWriterPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActionSystemGetriDataModelFile)).EndInit();
            this.pnlPrinter.ClientArea.ResumeLayout(false);
            this.pnlPrinter.ClientArea.PerformLayout();
            this.pnlPrinter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numBookmarksMaxPages)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActionSystemEmailWithATTACH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutlookMailDelay)).EndInit();
            this.pnlEmail.ClientArea.ResumeLayout(false);
            this.pnlEmail.ClientArea.PerformLayout();
            this.pnlEmail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnectionString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnectionString2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConnectionStringMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveConnectionString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaveConnectionStringPath)).EndInit();
            this.panel1.ClientArea.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ClientArea.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).EndInit();
            this.ultraTabControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDatabaseName;
        private System.Windows.Forms.BindingSource settingBindingSource2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDatabaseServer;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassword;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeWindowsAuth;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numCommandTimeout;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboPath;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteRemoteLastLogin;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRemoteUser;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRemotePassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRemoteStatus;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRemoteServer;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl13;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGridRowLayout;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet cboGridColor;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage8;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmailFrom;
        private Infragistics.Win.Misc.UltraButton btnOpenEmailFrom;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDefaultEmailSubject;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel pnlGeneral;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picGeneral;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.Misc.UltraPanel pnlDevelopment;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picDevelopment;
        private Infragistics.Win.Misc.UltraButton btnGetBIDataModel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBIDataModelPath;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private Infragistics.Win.Misc.UltraPanel pnlUpdates;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picUpdates;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.Misc.UltraButton btnCheckUpdates;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.CheckBox chkCheckUpdatesOnStartup;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.Misc.UltraPanel pnlReports;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picReports;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReportFooter;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReportSubjectPrefix;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rdoDefaultPreviews;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReportMessage;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReportSubject;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private System.Windows.Forms.CheckBox chkShowAdvancedDetails;
        private System.Windows.Forms.CheckBox chkShowHistoryOnStartup;
        private Infragistics.Win.Misc.UltraPanel pnlSystem;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picSystem;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkArchiveEnabled;
        private Infragistics.Win.Misc.UltraButton btnDeleteArchive;
        private Infragistics.Win.Misc.UltraButton btnDeleteHistory;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkKeepHistory;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rdoArchivePeriod;
        private Infragistics.Win.Misc.UltraPanel pnlFileArchive;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picFileArchive;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActionPrintVerifyPage;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPdfWriterPath;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActionSystemGetriDataModelFile;
        private Infragistics.Win.Misc.UltraPanel pnlPrinter;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picPrinter;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numBookmarksMaxPages;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActionSystemEmailWithATTACH;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtOutlookMailDelay;
        private Infragistics.Win.Misc.UltraPanel pnlEmail;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picEmail;
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager ultraTabbedMdiManager1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtConnectionString;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtConnectionString2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtConnectionStringMaster;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSaveConnectionString;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSaveConnectionStringPath;
        private Infragistics.Win.Misc.UltraPanel panel1;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraPanel panel2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar1;
    }
}
