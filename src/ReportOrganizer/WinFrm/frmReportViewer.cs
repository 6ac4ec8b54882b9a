using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using CrystalDecisions.CrystalReports.Engine;
using ReportOrganizer.Model;
using ReportOrganizer.WinFrm;
using milelix.StyleService;
using Task = System.Threading.Tasks.Task;


namespace ReportOrganizer.WinFrm
{
	public class frmReportViewer : frm, IBenachrichtigbar
	{

		public int JobID
		{
			get;
			set;
		}

		public int ReportRefreshCounter { get; set; }

		private int splitterTargetWidth;
		private int splitterTargetHeight;


		public void Benachrichtigen(Benachrichtigungsart benachrichtigungsart)
		{

			switch (benachrichtigungsart)
			{
				case Benachrichtigungsart.NeueDaten:
					break;
				case Benachrichtigungsart.NeueBerechtigungen:
					break;
			}


		}
		/// <summary>
		/// Stores the job so later timer and button reloads show the same report. A manager is
		/// created and disposed for each load.
		/// </summary>
		public void ShowReportOverrideAll(int ID)
		{
			JobID = ID;
			using (ReportOrganizerManager manager = new ReportOrganizerManager(Singleton.Instance.Einstellung.ConnectionString, Singleton.Instance.SroLicenseManager.License.Password))
			{
				manager.ShowReportOverwriteAll(this.crystalReportViewer1, ID);
			}
		}

		private void CheckFreeFeatures()
		{
			Check_Feature_03_Telegrammparameter(Singleton.Instance.SroLicenseManager.License.EnableFeature03);
			Check_Feature_04_CAD_2018(Singleton.Instance.SroLicenseManager.License.EnableFeature04);
			Check_Feature_10_Physical_File_Download_2019(Singleton.Instance.SroLicenseManager.License.EnableFeature10);
		}

		#region Feature 03
		/// <summary>
		/// Reserves 15 pixels on the right of the viewer only while the splitter is shown.
		/// </summary>
		void Check_Feature_03_Telegrammparameter(bool value)
		{
			splitterPhysical.Visible = value;
			this.crystalReportViewer1.Padding = value ? new Padding(0, 0, 15, 0) : new Padding(0, 0, 0, 0);
		}
		#endregion
		#region  Feature 04
		void Check_Feature_04_CAD_2018(bool value)
		{
		}
		#endregion
		#region Feature 10
		void Check_Feature_10_Physical_File_Download_2019(bool value)
		{
		}
		#endregion

		public frmReportViewer()
		{

			//
			// Erforderlich für die Windows Form-Designer-Unterstützung
			//
			InitializeComponent();

			StyleService.Standards(this.Controls);

			crystalReportViewer1.Zoom(2);
			// The splitter starts collapsed whatever the licence says; the Load handler only
			// decides whether it is visible.
			splitterPhysical.Collapsed = true;
		}

		private void frmSystemControls_Load(object sender, System.EventArgs e)
		{
			CheckFreeFeatures();

			this.cboSelectionZoomFactor.Items.Add("1.00x", "1.00x");
			cboSelectionZoomFactor.Items.Add("1.25x", "1.25x");
			cboSelectionZoomFactor.Items.Add("1.50x", "1.50x");
			cboSelectionZoomFactor.Items.Add("1.75x", "1.75x");
			cboSelectionZoomFactor.Items.Add("2.00x", "2.00x");
			cboSelectionZoomFactor.Items.Add("3.00x", "3.00x");
			cboSelectionZoomFactor.Items.Add("4.00x", "4.00x");
			cboSelectionZoomFactor.Items.Add("5.00x", "5.00x");
			cboSelectionZoomFactor.Items.Add("7.50x", "7.50x");
		}

		/// <summary>
		/// Also wired to the refresh check box. Resetting the counter and bar makes a new interval
		/// or a toggled refresh start a full cycle; Maximum equals the seconds because one tick
		/// equals one second.
		/// </summary>
		private void numListUpdateIntervalInSeconds_ValueChanged(object sender, System.EventArgs e)
		{
			var value = (int)numListUpdateIntervalInSeconds.Value;

			ReportRefreshCounter = 0;
			this.progressBar1.Value = 0;
			this.progressBar1.Maximum = value;
		}

		/// <summary>
		/// Runs once per second (Interval 1000), so the progress bar counts seconds. The timer is
		/// switched off while the handler runs so a slow reload cannot stack further ticks, and
		/// switched back on at the end.
		/// </summary>
		private void timer_ReportRefresh_Tick(object sender, System.EventArgs e)
		{
			this.timerReportRefresh.Enabled = false;

			if (checkRefresh.Checked)
			{
				// No reload or counting happens while the user is resizing the window; the bar
				// simply pauses.
				if (!IsFesttergrösseWirdVerändert)
					if (this.progressBar1.Value == this.progressBar1.Maximum)
					{
						ReportRefreshCounter += 1;

						this.progressBar1.Text = string.Format(Singleton.Instance.Lokalisierung.Lokalisiere(247), ReportRefreshCounter);

						// Reuses the zoom handler with null arguments because it rebuilds the
						// report and reapplies the chosen zoom; the refresh button calls it the
						// same way.
						cboSelectionZoomFactor_ValueChanged(null, null);

						this.progressBar1.Value = 0;
					}
					else
						this.progressBar1.Value += 1;
			}

			this.timerReportRefresh.Enabled = true;
		}

		private void checkToolbar_CheckedChanged(object sender, System.EventArgs e)
		{
			this.crystalReportViewer1.DisplayToolbar = checkToolbar.Checked;
		}

		private void checkStatusbar_CheckedChanged(object sender, System.EventArgs e)
		{
			this.crystalReportViewer1.DisplayStatusBar = checkStatusbar.Checked;
		}

		private void checkCrystalReport_CheckedChanged(object sender, System.EventArgs e)
		{
			this.crystalReportViewer1.DisplayBackgroundEdge = checkCrystalReport.Checked;
		}

		private void checkSystemmenu_CheckedChanged(object sender, System.EventArgs e)
		{
				this.ControlBox = this.checkSystemmenu.Checked;
		}

		private void checkTitelleiste_CheckedChanged(object sender, System.EventArgs e)
		{
			this.FormBorderStyle = (checkTitelleiste.Checked) ? FormBorderStyle.FixedDialog : FormBorderStyle.None;
		}

		/// <summary>
		/// Also the reload path for the timer and the refresh button. The current ReportSource is
		/// disposed before a new report is loaded for JobID, so it must be a ReportDocument at this
		/// point.
		/// </summary>
		private void cboSelectionZoomFactor_ValueChanged(object sender, System.EventArgs e)
		{
			CrystalDecisions.CrystalReports.Engine.ReportDocument report =
				(CrystalDecisions.CrystalReports.Engine.ReportDocument)
				this.crystalReportViewer1.ReportSource;

			report.Dispose();

			using (ReportOrganizerManager manager = new ReportOrganizerManager(Singleton.Instance.Einstellung.ConnectionString, Singleton.Instance.SroLicenseManager.License.Password))
			{
				manager.ShowReportOverwriteAll(this.crystalReportViewer1, JobID);
			}
			// The case texts must match the items added in the Load handler exactly; any other
			// text keeps whatever zoom the reload left.
			switch (this.cboSelectionZoomFactor.Text)
			{
				case "1.00x":
					crystalReportViewer1.Zoom(1);
					break;
				case "1.25x":
					crystalReportViewer1.Zoom(2);
					break;
				case "1.50x":
					crystalReportViewer1.Zoom(150);
					break;
				case "1.75x":
					crystalReportViewer1.Zoom(175);
					break;
				case "2.00x":
					crystalReportViewer1.Zoom(200);
					break;
				case "3.00x":
					crystalReportViewer1.Zoom(300);
					break;
				case "4.00x":
					crystalReportViewer1.Zoom(400);
					break;
				case "5.00x":
					crystalReportViewer1.Zoom(500);
					break;
				case "7.50x":
					crystalReportViewer1.Zoom(750);
					break;
			}
		}

		public bool IsFesttergrösseWirdVerändert
		{
			get; set;
		}

		/// <summary>
		/// Sets the flag the tick handler checks, so the countdown is held until ResizeEnd clears
		/// it.
		/// </summary>
		private void frmSystemControls_ResizeBegin(object sender, EventArgs e)
		{
			this.progressBar1.Text = Singleton.Instance.Lokalisierung.Lokalisiere(254);

			IsFesttergrösseWirdVerändert = true;
		}

		private void frmSystemControls_ResizeEnd(object sender, EventArgs e)
		{
			this.progressBar1.Text = Singleton.Instance.Lokalisierung.Lokalisiere(246);
			IsFesttergrösseWirdVerändert = false;
		}

		private void splitterPhysical_SplitterDragStart(object sender, Infragistics.Win.Misc.SplitterDragStartEventArgs args)
		{
			splitterTargetWidth = args.TargetControl.Width;
			splitterTargetHeight = args.TargetControl.Height;
		}

		/// <summary>
		/// Puts the target control back to the size it had when the drag started, so dragging the
		/// splitter never changes that control's size.
		/// </summary>
		private void splitterPhysical_SplitterDragCompleted(object sender, Infragistics.Win.Misc.SplitterDragCompletedEventArgs args)
		{
			args.TargetControl.Width = splitterTargetWidth;
			args.TargetControl.Height = splitterTargetHeight;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.panelRight = new Infragistics.Win.Misc.UltraPanel();
			this.buttonRefresh = new Infragistics.Win.Misc.UltraButton();
			this.panel1 = new Infragistics.Win.Misc.UltraPanel();
			this.labelRefreshCounter = new Infragistics.Win.Misc.UltraLabel();
			this.panelCompanyLogo = new Infragistics.Win.Misc.UltraPanel();
			this.lbSroVersion = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.label2 = new Infragistics.Win.Misc.UltraLabel();
			this.checkSystemmenu = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.checkRefresh = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.checkTitelleiste = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cboSelectionZoomFactor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.checkCrystalReport = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.label1 = new Infragistics.Win.Misc.UltraLabel();
			this.checkStatusbar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.progressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.checkToolbar = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.numListUpdateIntervalInSeconds = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.splitterPhysical = new Infragistics.Win.Misc.UltraSplitter();
			this.timerReportRefresh = new System.Windows.Forms.Timer(this.components);
			this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.panelRight.ClientArea.SuspendLayout();
			this.panelRight.SuspendLayout();
			this.panel1.ClientArea.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panelCompanyLogo.ClientArea.SuspendLayout();
			this.panelCompanyLogo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkSystemmenu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkRefresh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkTitelleiste)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboSelectionZoomFactor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkCrystalReport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkStatusbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkToolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numListUpdateIntervalInSeconds)).BeginInit();
			this.SuspendLayout();
			// 
			// panelRight.ClientArea
			// 
			this.panelRight.ClientArea.Controls.Add(this.buttonRefresh);
			this.panelRight.ClientArea.Controls.Add(this.panel1);
			// 
			// panelRight
			// 
			this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelRight.Location = new System.Drawing.Point(680, 0);
			this.panelRight.Name = "panelRight";
			this.panelRight.Size = new System.Drawing.Size(204, 638);
			this.panelRight.TabIndex = 45;
			// 
			// buttonRefresh
			// 
			appearance1.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenRefresh;
			this.buttonRefresh.Appearance = appearance1;
			this.buttonRefresh.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.buttonRefresh.Location = new System.Drawing.Point(0, 597);
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.Size = new System.Drawing.Size(204, 41);
			this.buttonRefresh.TabIndex = 47;
			this.buttonRefresh.Text = "Aktualisieren";
			this.buttonRefresh.Click += new System.EventHandler(this.cboSelectionZoomFactor_ValueChanged);
			// 
			// panel1.ClientArea
			// 
			this.panel1.ClientArea.Controls.Add(this.labelRefreshCounter);
			this.panel1.ClientArea.Controls.Add(this.panelCompanyLogo);
			this.panel1.ClientArea.Controls.Add(this.label2);
			this.panel1.ClientArea.Controls.Add(this.checkSystemmenu);
			this.panel1.ClientArea.Controls.Add(this.checkRefresh);
			this.panel1.ClientArea.Controls.Add(this.checkTitelleiste);
			this.panel1.ClientArea.Controls.Add(this.cboSelectionZoomFactor);
			this.panel1.ClientArea.Controls.Add(this.checkCrystalReport);
			this.panel1.ClientArea.Controls.Add(this.label1);
			this.panel1.ClientArea.Controls.Add(this.checkStatusbar);
			this.panel1.ClientArea.Controls.Add(this.progressBar1);
			this.panel1.ClientArea.Controls.Add(this.checkToolbar);
			this.panel1.ClientArea.Controls.Add(this.numListUpdateIntervalInSeconds);
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(204, 245);
			this.panel1.TabIndex = 88;
			// 
			// labelRefreshCounter
			// 
			this.labelRefreshCounter.AutoSize = true;
			this.labelRefreshCounter.Location = new System.Drawing.Point(179, 76);
			this.labelRefreshCounter.Name = "labelRefreshCounter";
			this.labelRefreshCounter.Size = new System.Drawing.Size(22, 14);
			this.labelRefreshCounter.TabIndex = 99;
			this.labelRefreshCounter.Text = "0";
			// 
			// panelCompanyLogo
			// 
			appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(173)))), ((int)(((byte)(25)))));
			appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(203)))), ((int)(((byte)(55)))));
			appearance2.BackHatchStyle = Infragistics.Win.BackHatchStyle.LightUpwardDiagonal;
			this.panelCompanyLogo.Appearance = appearance2;
			// 
			// panelCompanyLogo.ClientArea
			// 
			this.panelCompanyLogo.ClientArea.Controls.Add(this.lbSroVersion);
			this.panelCompanyLogo.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelCompanyLogo.Location = new System.Drawing.Point(0, 0);
			this.panelCompanyLogo.Name = "panelCompanyLogo";
			this.panelCompanyLogo.Size = new System.Drawing.Size(204, 51);
			this.panelCompanyLogo.TabIndex = 49;
			// 
			// lbSroVersion
			// 
			appearance3.BackColor = System.Drawing.Color.Transparent;
			this.lbSroVersion.Appearance = appearance3;
			this.lbSroVersion.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbSroVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lbSroVersion.Location = new System.Drawing.Point(0, 0);
			this.lbSroVersion.Name = "lbSroVersion";
			this.lbSroVersion.Size = new System.Drawing.Size(204, 51);
			this.lbSroVersion.TabIndex = 0;
			this.lbSroVersion.TabStop = true;
			this.lbSroVersion.Value = "Report Organizer";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 101);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(33, 14);
			this.label2.TabIndex = 88;
			this.label2.Text = "Zoom";
			// 
			// checkSystemmenu
			// 
			this.checkSystemmenu.AutoSize = true;
			this.checkSystemmenu.Checked = true;
			this.checkSystemmenu.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkSystemmenu.Location = new System.Drawing.Point(6, 204);
			this.checkSystemmenu.Name = "checkSystemmenu";
			this.checkSystemmenu.Size = new System.Drawing.Size(147, 17);
			this.checkSystemmenu.TabIndex = 92;
			this.checkSystemmenu.Text = "Systemmenü";
			this.checkSystemmenu.CheckedChanged += new System.EventHandler(this.checkSystemmenu_CheckedChanged);
			// 
			// checkRefresh
			// 
			this.checkRefresh.AutoSize = true;
			this.checkRefresh.Location = new System.Drawing.Point(6, 75);
			this.checkRefresh.Name = "checkRefresh";
			this.checkRefresh.Size = new System.Drawing.Size(57, 17);
			this.checkRefresh.TabIndex = 47;
			this.checkRefresh.Text = "Aktualisieren";
			this.checkRefresh.CheckedChanged += new System.EventHandler(this.numListUpdateIntervalInSeconds_ValueChanged);
			// 
			// checkTitelleiste
			// 
			this.checkTitelleiste.AutoSize = true;
			this.checkTitelleiste.Checked = true;
			this.checkTitelleiste.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkTitelleiste.Location = new System.Drawing.Point(6, 222);
			this.checkTitelleiste.Name = "checkTitelleiste";
			this.checkTitelleiste.Size = new System.Drawing.Size(124, 17);
			this.checkTitelleiste.TabIndex = 91;
			this.checkTitelleiste.Text = "Titelleiste";
			this.checkTitelleiste.Visible = false;
			this.checkTitelleiste.CheckedChanged += new System.EventHandler(this.checkTitelleiste_CheckedChanged);
			// 
			// cboSelectionZoomFactor
			// 
			this.cboSelectionZoomFactor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cboSelectionZoomFactor.Location = new System.Drawing.Point(69, 97);
			this.cboSelectionZoomFactor.Name = "cboSelectionZoomFactor";
			this.cboSelectionZoomFactor.Size = new System.Drawing.Size(132, 21);
			this.cboSelectionZoomFactor.TabIndex = 98;
			this.cboSelectionZoomFactor.ValueChanged += new System.EventHandler(this.cboSelectionZoomFactor_ValueChanged);
			// 
			// checkCrystalReport
			// 
			this.checkCrystalReport.AutoSize = true;
			this.checkCrystalReport.Checked = true;
			this.checkCrystalReport.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkCrystalReport.Location = new System.Drawing.Point(6, 168);
			this.checkCrystalReport.Name = "checkCrystalReport";
			this.checkCrystalReport.Size = new System.Drawing.Size(188, 17);
			this.checkCrystalReport.TabIndex = 90;
			this.checkCrystalReport.Text = "Seitenrand";
			ultraToolTipInfo1.ToolTipTextFormatted = "Seitenrand des Berichts anzeigen";
			this.ultraToolTipManager1.SetUltraToolTip(this.checkCrystalReport, ultraToolTipInfo1);
			this.checkCrystalReport.CheckedChanged += new System.EventHandler(this.checkCrystalReport_CheckedChanged);
			// 
			// label1
			// 
			appearance4.FontData.BoldAsString = "True";
			this.label1.Appearance = appearance4;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 55);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(114, 14);
			this.label1.TabIndex = 0;
			this.label1.Text = "Anzeigeeinstellungen";
			// 
			// checkStatusbar
			// 
			this.checkStatusbar.AutoSize = true;
			this.checkStatusbar.Checked = true;
			this.checkStatusbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkStatusbar.Location = new System.Drawing.Point(6, 186);
			this.checkStatusbar.Name = "checkStatusbar";
			this.checkStatusbar.Size = new System.Drawing.Size(147, 17);
			this.checkStatusbar.TabIndex = 89;
			this.checkStatusbar.Text = "Statusleiste";
			this.checkStatusbar.CheckedChanged += new System.EventHandler(this.checkStatusbar_CheckedChanged);
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(3, 121);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(198, 23);
			this.progressBar1.TabIndex = 87;
			this.progressBar1.Text = "Ready";
			// 
			// checkToolbar
			// 
			this.checkToolbar.AutoSize = true;
			this.checkToolbar.Checked = true;
			this.checkToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkToolbar.Location = new System.Drawing.Point(6, 150);
			this.checkToolbar.Name = "checkToolbar";
			this.checkToolbar.Size = new System.Drawing.Size(137, 17);
			this.checkToolbar.TabIndex = 47;
			this.checkToolbar.Text = "Symbolleiste";
			this.checkToolbar.CheckedChanged += new System.EventHandler(this.checkToolbar_CheckedChanged);
			// 
			// numListUpdateIntervalInSeconds
			// 
			this.numListUpdateIntervalInSeconds.AutoSize = false;
			this.numListUpdateIntervalInSeconds.Location = new System.Drawing.Point(69, 70);
			this.numListUpdateIntervalInSeconds.MaskInput = "{LOC}{number:4}";
			this.numListUpdateIntervalInSeconds.MaxValue = 86400;
			this.numListUpdateIntervalInSeconds.MinValue = 5;
			this.numListUpdateIntervalInSeconds.Name = "numListUpdateIntervalInSeconds";
			this.numListUpdateIntervalInSeconds.PromptChar = ' ';
			this.numListUpdateIntervalInSeconds.Size = new System.Drawing.Size(104, 25);
			this.numListUpdateIntervalInSeconds.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.numListUpdateIntervalInSeconds.TabIndex = 78;
			this.numListUpdateIntervalInSeconds.Value = 60;
			this.numListUpdateIntervalInSeconds.ValueChanged += new System.EventHandler(this.numListUpdateIntervalInSeconds_ValueChanged);
			// 
			// splitterPhysical
			// 
			this.splitterPhysical.BackColor = System.Drawing.SystemColors.Control;
			this.splitterPhysical.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitterPhysical.Location = new System.Drawing.Point(663, 0);
			this.splitterPhysical.Name = "splitterPhysical";
			this.splitterPhysical.RestoreExtent = 187;
			this.splitterPhysical.Size = new System.Drawing.Size(17, 638);
			this.splitterPhysical.TabIndex = 46;
			this.splitterPhysical.SplitterDragStart += new Infragistics.Win.Misc.SplitterDragStartEventHandler(this.splitterPhysical_SplitterDragStart);
			this.splitterPhysical.SplitterDragCompleted += new Infragistics.Win.Misc.SplitterDragCompletedEventHandler(this.splitterPhysical_SplitterDragCompleted);
			// 
			// timerReportRefresh
			// 
			this.timerReportRefresh.Enabled = true;
			this.timerReportRefresh.Interval = 1000;
			this.timerReportRefresh.Tick += new System.EventHandler(this.timer_ReportRefresh_Tick);
			// 
			// crystalReportViewer1
			// 
			this.crystalReportViewer1.ActiveViewIndex = -1;
			this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.crystalReportViewer1.EnableDrillDown = false;
			this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
			this.crystalReportViewer1.Name = "crystalReportViewer1";
			this.crystalReportViewer1.ShowCloseButton = false;
			this.crystalReportViewer1.ShowLogo = false;
			this.crystalReportViewer1.Size = new System.Drawing.Size(884, 638);
			this.crystalReportViewer1.TabIndex = 47;
			this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
			// 
			// ultraToolTipManager1
			// 
			this.ultraToolTipManager1.AutoPopDelay = 50000;
			this.ultraToolTipManager1.ContainingControl = this;
			this.ultraToolTipManager1.InitialDelay = 100;
			// 
			// frmReportViewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(884, 638);
			this.Controls.Add(this.splitterPhysical);
			this.Controls.Add(this.panelRight);
			this.Controls.Add(this.crystalReportViewer1);
			this.Name = "frmReportViewer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmLabelCounter";
			this.Load += new System.EventHandler(this.frmSystemControls_Load);
			this.ResizeBegin += new System.EventHandler(this.frmSystemControls_ResizeBegin);
			this.ResizeEnd += new System.EventHandler(this.frmSystemControls_ResizeEnd);
			this.panelRight.ClientArea.ResumeLayout(false);
			this.panelRight.ResumeLayout(false);
			this.panel1.ClientArea.ResumeLayout(false);
			this.panel1.ClientArea.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panelCompanyLogo.ClientArea.ResumeLayout(false);
			this.panelCompanyLogo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkSystemmenu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkRefresh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkTitelleiste)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboSelectionZoomFactor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkCrystalReport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkStatusbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkToolbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numListUpdateIntervalInSeconds)).EndInit();
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components = null;

		private Infragistics.Win.Misc.UltraPanel panelRight;
		private Infragistics.Win.Misc.UltraLabel label1;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numListUpdateIntervalInSeconds;
		private Infragistics.Win.Misc.UltraSplitter splitterPhysical;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar progressBar1;
		private Infragistics.Win.Misc.UltraPanel panel1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkRefresh;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkToolbar;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkStatusbar;
		private System.Windows.Forms.Timer timerReportRefresh;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkCrystalReport;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkTitelleiste;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkSystemmenu;
		private Infragistics.Win.Misc.UltraButton buttonRefresh;
		private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSelectionZoomFactor;
		private Infragistics.Win.Misc.UltraLabel label2;
		private Infragistics.Win.Misc.UltraPanel panelCompanyLogo;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lbSroVersion;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		private Infragistics.Win.Misc.UltraLabel labelRefreshCounter;
	}
}
