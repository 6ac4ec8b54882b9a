/*
 * Runs a license activation dialog. It shows a request code and the current license descriptions,
 * and accepts a license either typed into a text box or fetched from a web API. Both paths go
 * through SaveLicense, which stores the value through the shared license manager on
 * Singleton.Instance, re-checks the status, reports the outcome and refreshes the list and
 * buttons. Activate derives the buttons' enabled state from LicenseStatus.PassAll, so it runs
 * after every status change. Closing the form while PassAll is false ends the whole process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace ReportOrganizer.WinFrm
{
public class frmLicenseActivation : System.Windows.Forms.Form
{

    #region Windows Form Designer generated code

	
	[System.Diagnostics.DebuggerNonUserCode()]
	public frmLicenseActivation() : base()
	{
		
		//This call is required by the Windows Form Designer.
		InitializeComponent();

	    // Must follow InitializeComponent, because the controls only exist in Controls once that
	    // call has added them.
	    milelix.StyleService.StyleService.Standards(Controls);
	}
	
	//Form overrides dispose to clean up the component list.
	[System.Diagnostics.DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
		// Designer components are released only on an explicit Dispose, not on the finalizer path.
		if (disposing) {
			if ((components != null)) {
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}
	
	//Required by the Windows Form Designer
	private System.ComponentModel.IContainer components;

    /// <summary>
    /// Regenerates the request code shown in the read-only box and refills the description list.
    /// Clearing first keeps entries from piling up when this runs again after a save or a delete.
    /// </summary>
    private void fillListBox()
    {

        txt_RequestCode.Text = Singleton.Instance.SroLicenseManager.GenerateUID();

        lstBoxLicenseDescription.Items.Clear();

        lstBoxLicenseDescription.Items.AddRange(milelix.SroService.SroService.GetLicenseDescriptions().ToArray());

    }

	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.  
	//Do not modify it using the code editor.
	[System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
            System.Windows.Forms.Label label1;
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.catalogImageBox = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.grpOnlineActivation = new Infragistics.Win.Misc.UltraGroupBox();
            this.uFLL_TransferOfData = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.grpCodeActivation = new Infragistics.Win.Misc.UltraGroupBox();
            this.btn_LicenseCodeActivation = new Infragistics.Win.Misc.UltraButton();
            this.txt_license = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grpRequestCode = new Infragistics.Win.Misc.UltraGroupBox();
            this.copyRequestCodeToClipboard = new System.Windows.Forms.LinkLabel();
            this.txt_RequestCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grpFreeLicense = new Infragistics.Win.Misc.UltraGroupBox();
            this.linkLabel_Outlook = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.LicenseStatus = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btn_ActivationOnline = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.btn_CancelLicenseActivation = new Infragistics.Win.Misc.UltraButton();
            this.btn_SaveLicenseActivation = new Infragistics.Win.Misc.UltraButton();
            this.l = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lstBoxLicenseDescription = new System.Windows.Forms.ListBox();
            this.DeleteLicense = new Infragistics.Win.Misc.UltraButton();
            this.txtAllLicensesEntered = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grpAllLicensesEntered = new Infragistics.Win.Misc.UltraGroupBox();
            this.grpSelectLicense = new Infragistics.Win.Misc.UltraGroupBox();
            label1 = new System.Windows.Forms.Label();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOnlineActivation)).BeginInit();
            this.grpOnlineActivation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCodeActivation)).BeginInit();
            this.grpCodeActivation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_license)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRequestCode)).BeginInit();
            this.grpRequestCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RequestCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFreeLicense)).BeginInit();
            this.grpFreeLicense.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllLicensesEntered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAllLicensesEntered)).BeginInit();
            this.grpAllLicensesEntered.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSelectLicense)).BeginInit();
            this.grpSelectLicense.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(54, 18);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(139, 17);
            label1.TabIndex = 78;
            label1.Text = "Aktivierungstool";
            // 
            // ultraPanel2
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.ultraPanel2.Appearance = appearance16;
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.catalogImageBox);
            this.ultraPanel2.ClientArea.Controls.Add(label1);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(1014, 52);
            this.ultraPanel2.TabIndex = 80;
            // 
            // catalogImageBox
            // 
            appearance17.ImageBackground = global::ReportOrganizer.WinFrm.Properties.Resources.ActivationTool;
            appearance17.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.catalogImageBox.Appearance = appearance17;
            this.catalogImageBox.BorderShadowColor = System.Drawing.Color.Empty;
            this.catalogImageBox.Location = new System.Drawing.Point(3, 3);
            this.catalogImageBox.Name = "catalogImageBox";
            this.catalogImageBox.Size = new System.Drawing.Size(45, 46);
            this.catalogImageBox.TabIndex = 70;
            // 
            // grpOnlineActivation
            // 
            this.grpOnlineActivation.Controls.Add(this.uFLL_TransferOfData);
            this.grpOnlineActivation.Location = new System.Drawing.Point(235, 95);
            this.grpOnlineActivation.Name = "grpOnlineActivation";
            this.grpOnlineActivation.Size = new System.Drawing.Size(437, 62);
            this.grpOnlineActivation.TabIndex = 2;
            this.grpOnlineActivation.Text = "2. Übergabe der Request-Daten";
            // 
            // uFLL_TransferOfData
            // 
            this.uFLL_TransferOfData.Location = new System.Drawing.Point(27, 29);
            this.uFLL_TransferOfData.Name = "uFLL_TransferOfData";
            this.uFLL_TransferOfData.Size = new System.Drawing.Size(370, 22);
            this.uFLL_TransferOfData.TabIndex = 20;
            this.uFLL_TransferOfData.TabStop = true;
            this.uFLL_TransferOfData.Value = "<link  targetItemName=https://www.vendor-portal.example/kundenbereich/>Online-Übergabe der " +
    "Request-Daten</link>";
            // 
            // grpCodeActivation
            // 
            this.grpCodeActivation.Controls.Add(this.btn_LicenseCodeActivation);
            this.grpCodeActivation.Controls.Add(this.txt_license);
            this.grpCodeActivation.Location = new System.Drawing.Point(235, 299);
            this.grpCodeActivation.Name = "grpCodeActivation";
            this.grpCodeActivation.Size = new System.Drawing.Size(437, 265);
            this.grpCodeActivation.TabIndex = 5;
            this.grpCodeActivation.Text = "3. Manuelle Online-Aktivierung mit ERP-Code";
            // 
            // btn_LicenseCodeActivation
            // 
            this.btn_LicenseCodeActivation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Play_Green;
            this.btn_LicenseCodeActivation.Appearance = appearance13;
            this.btn_LicenseCodeActivation.Location = new System.Drawing.Point(27, 218);
            this.btn_LicenseCodeActivation.Name = "btn_LicenseCodeActivation";
            this.btn_LicenseCodeActivation.Size = new System.Drawing.Size(393, 30);
            this.btn_LicenseCodeActivation.TabIndex = 0;
            this.btn_LicenseCodeActivation.Text = "Freischalten";
            this.btn_LicenseCodeActivation.Click += new System.EventHandler(this.btn_LicenseCodeActivation_Click);
            // 
            // txt_license
            // 
            this.txt_license.Location = new System.Drawing.Point(27, 29);
            this.txt_license.Multiline = true;
            this.txt_license.Name = "txt_license";
            this.txt_license.Size = new System.Drawing.Size(393, 188);
            this.txt_license.TabIndex = 1;
            this.txt_license.ValueChanged += new System.EventHandler(this.this_ValueChanged);
            this.txt_license.AfterEnterEditMode += new System.EventHandler(this.txt_license_AfterEnterEditMode);
            // 
            // grpRequestCode
            // 
            this.grpRequestCode.Controls.Add(this.copyRequestCodeToClipboard);
            this.grpRequestCode.Controls.Add(this.txt_RequestCode);
            this.grpRequestCode.Location = new System.Drawing.Point(235, 163);
            this.grpRequestCode.Name = "grpRequestCode";
            this.grpRequestCode.Size = new System.Drawing.Size(437, 62);
            this.grpRequestCode.TabIndex = 3;
            this.grpRequestCode.Text = "1. Mandant-Pin / 15 stelliger Code ";
            // 
            // copyRequestCodeToClipboard
            // 
            this.copyRequestCodeToClipboard.AutoSize = true;
            this.copyRequestCodeToClipboard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.copyRequestCodeToClipboard.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.copyRequestCodeToClipboard.Location = new System.Drawing.Point(335, 33);
            this.copyRequestCodeToClipboard.Name = "copyRequestCodeToClipboard";
            this.copyRequestCodeToClipboard.Size = new System.Drawing.Size(90, 13);
            this.copyRequestCodeToClipboard.TabIndex = 3;
            this.copyRequestCodeToClipboard.TabStop = true;
            this.copyRequestCodeToClipboard.Text = "In Zwischenablage";
            this.copyRequestCodeToClipboard.VisitedLinkColor = System.Drawing.Color.Blue;
            this.copyRequestCodeToClipboard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.copyRequestCodeToClipboard_Clicked);
            // 
            // txt_RequestCode
            // 
            this.txt_RequestCode.Location = new System.Drawing.Point(27, 29);
            this.txt_RequestCode.Name = "txt_RequestCode";
            this.txt_RequestCode.ReadOnly = true;
            this.txt_RequestCode.Size = new System.Drawing.Size(302, 21);
            this.txt_RequestCode.TabIndex = 0;
            // 
            // grpFreeLicense
            // 
            this.grpFreeLicense.Controls.Add(this.linkLabel_Outlook);
            this.grpFreeLicense.Controls.Add(this.LicenseStatus);
            this.grpFreeLicense.Location = new System.Drawing.Point(235, 231);
            this.grpFreeLicense.Name = "grpFreeLicense";
            this.grpFreeLicense.Size = new System.Drawing.Size(437, 62);
            this.grpFreeLicense.TabIndex = 4;
            this.grpFreeLicense.Text = "2. Start-Lizenz für 30 Tage freischalten";
            // 
            // linkLabel_Outlook
            // 
            this.linkLabel_Outlook.Location = new System.Drawing.Point(27, 29);
            this.linkLabel_Outlook.Name = "linkLabel_Outlook";
            this.linkLabel_Outlook.Size = new System.Drawing.Size(354, 21);
            this.linkLabel_Outlook.TabIndex = 38;
            this.linkLabel_Outlook.TabStop = true;
            this.linkLabel_Outlook.Value = "<link targetItemName=mailto:support@vendor-portal.example?subject=Tool-Start-Lizenz-Anfrage&b" +
    "ody=Bitte geben Sie hier Ihre Kunden-Pin bzw. Tool-Namen ein, für den Sie eine S" +
    "tart-Lizenz anfordern möchten. guidguid=fd635ef8-046b-4fc4-8af3-94410c3c203a>Ans" +
    "chreiben an " +
    "support@vendor-portal.example</link>";
            // 
            // LicenseStatus
            // 
            this.LicenseStatus.AutoSize = true;
            this.LicenseStatus.Location = new System.Drawing.Point(22, 26);
            this.LicenseStatus.Name = "LicenseStatus";
            this.LicenseStatus.Size = new System.Drawing.Size(0, 0);
            this.LicenseStatus.TabIndex = 35;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.Image = global::ReportOrganizer.WinFrm.Properties.Resources.ActivationTool;
            appearance1.TextHAlignAsString = "Center";
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(12, 72);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(179, 17);
            this.ultraLabel2.TabIndex = 86;
            this.ultraLabel2.Text = "DZ5 Aktivierung";
            this.ultraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // btn_ActivationOnline
            // 
            appearance14.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Play_Green;
            this.btn_ActivationOnline.Appearance = appearance14;
            this.btn_ActivationOnline.Location = new System.Drawing.Point(6, 15);
            this.btn_ActivationOnline.Name = "btn_ActivationOnline";
            this.btn_ActivationOnline.Size = new System.Drawing.Size(205, 30);
            this.btn_ActivationOnline.TabIndex = 0;
            this.btn_ActivationOnline.Text = "Online-Aktivierung";
            this.btn_ActivationOnline.Click += new System.EventHandler(this.btn_ActivationOnline_Click);
            // 
            // ultraPanel1
            // 
            appearance32.BackColor = System.Drawing.Color.White;
            this.ultraPanel1.Appearance = appearance32;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.btn_CancelLicenseActivation);
            this.ultraPanel1.ClientArea.Controls.Add(this.btn_SaveLicenseActivation);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 567);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1014, 65);
            this.ultraPanel1.TabIndex = 1;
            // 
            // btn_CancelLicenseActivation
            // 
            this.btn_CancelLicenseActivation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance28.Image = global::ReportOrganizer.WinFrm.Properties.Resources._16Exit;
            this.btn_CancelLicenseActivation.Appearance = appearance28;
            this.btn_CancelLicenseActivation.Location = new System.Drawing.Point(865, 18);
            this.btn_CancelLicenseActivation.Name = "btn_CancelLicenseActivation";
            this.btn_CancelLicenseActivation.Size = new System.Drawing.Size(135, 30);
            this.btn_CancelLicenseActivation.TabIndex = 2;
            this.btn_CancelLicenseActivation.Text = "Abbrechen";
            this.btn_CancelLicenseActivation.Click += new System.EventHandler(this.btn_CancelLicenseActivation_Click);
            // 
            // btn_SaveLicenseActivation
            // 
            this.btn_SaveLicenseActivation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance29.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenCheck1;
            this.btn_SaveLicenseActivation.Appearance = appearance29;
            this.btn_SaveLicenseActivation.Location = new System.Drawing.Point(724, 18);
            this.btn_SaveLicenseActivation.Name = "btn_SaveLicenseActivation";
            this.btn_SaveLicenseActivation.Size = new System.Drawing.Size(135, 30);
            this.btn_SaveLicenseActivation.TabIndex = 1;
            this.btn_SaveLicenseActivation.Text = "OK";
            this.btn_SaveLicenseActivation.Click += new System.EventHandler(this.btn_SaveLicenseActivation_Click);
            // 
            // l
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.Image = global::ReportOrganizer.WinFrm.Properties.Resources.ActivationTool;
            appearance25.TextHAlignAsString = "Center";
            this.l.Appearance = appearance25;
            this.l.AutoSize = true;
            this.l.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l.Location = new System.Drawing.Point(235, 72);
            this.l.Name = "l";
            this.l.Size = new System.Drawing.Size(172, 17);
            this.l.TabIndex = 87;
            this.l.Text = "Offline-Aktivierung";
            this.l.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // ultraLabel1
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.Image = global::ReportOrganizer.WinFrm.Properties.Resources.ActivationTool;
            appearance27.TextHAlignAsString = "Center";
            this.ultraLabel1.Appearance = appearance27;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(678, 72);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(166, 17);
            this.ultraLabel1.TabIndex = 88;
            this.ultraLabel1.Text = "Lizenzübersicht";
            this.ultraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // lstBoxLicenseDescription
            // 
            this.lstBoxLicenseDescription.Enabled = false;
            this.lstBoxLicenseDescription.FormattingEnabled = true;
            this.lstBoxLicenseDescription.Location = new System.Drawing.Point(9, 25);
            this.lstBoxLicenseDescription.Name = "lstBoxLicenseDescription";
            this.lstBoxLicenseDescription.Size = new System.Drawing.Size(302, 134);
            this.lstBoxLicenseDescription.TabIndex = 96;
            // 
            // DeleteLicense
            // 
            appearance18.Image = global::ReportOrganizer.WinFrm.Properties.Resources._16Delete;
            this.DeleteLicense.Appearance = appearance18;
            this.DeleteLicense.Location = new System.Drawing.Point(9, 163);
            this.DeleteLicense.Name = "DeleteLicense";
            this.DeleteLicense.Size = new System.Drawing.Size(302, 30);
            this.DeleteLicense.TabIndex = 93;
            this.DeleteLicense.Text = "Vorhandene Lizenzdatei löschen";
            this.DeleteLicense.Click += new System.EventHandler(this.DeleteLicense_Click);
            // 
            // txtAllLicensesEntered
            // 
            this.txtAllLicensesEntered.Enabled = false;
            this.txtAllLicensesEntered.Location = new System.Drawing.Point(9, 194);
            this.txtAllLicensesEntered.Multiline = true;
            this.txtAllLicensesEntered.Name = "txtAllLicensesEntered";
            this.txtAllLicensesEntered.Size = new System.Drawing.Size(302, 188);
            this.txtAllLicensesEntered.TabIndex = 92;
            this.txtAllLicensesEntered.Visible = false;
            // 
            // grpAllLicensesEntered
            // 
            this.grpAllLicensesEntered.Controls.Add(this.lstBoxLicenseDescription);
            this.grpAllLicensesEntered.Controls.Add(this.txtAllLicensesEntered);
            this.grpAllLicensesEntered.Controls.Add(this.DeleteLicense);
            this.grpAllLicensesEntered.Location = new System.Drawing.Point(678, 95);
            this.grpAllLicensesEntered.Name = "grpAllLicensesEntered";
            this.grpAllLicensesEntered.Size = new System.Drawing.Size(322, 469);
            this.grpAllLicensesEntered.TabIndex = 97;
            this.grpAllLicensesEntered.Text = "Status Lizenzen";
            // 
            // grpSelectLicense
            // 
            this.grpSelectLicense.Controls.Add(this.btn_ActivationOnline);
            this.grpSelectLicense.Location = new System.Drawing.Point(12, 95);
            this.grpSelectLicense.Name = "grpSelectLicense";
            this.grpSelectLicense.Size = new System.Drawing.Size(217, 62);
            this.grpSelectLicense.TabIndex = 89;
            // 
            // frmLicenseActivation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 632);
            this.Controls.Add(this.grpAllLicensesEntered);
            this.Controls.Add(this.grpSelectLicense);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.l);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.grpOnlineActivation);
            this.Controls.Add(this.grpCodeActivation);
            this.Controls.Add(this.grpRequestCode);
            this.Controls.Add(this.grpFreeLicense);
            this.Controls.Add(this.ultraPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLicenseActivation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmLicenseActivation";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLicenseActivation_FormClosing);
            this.Load += new System.EventHandler(this.Form_Load);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpOnlineActivation)).EndInit();
            this.grpOnlineActivation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCodeActivation)).EndInit();
            this.grpCodeActivation.ResumeLayout(false);
            this.grpCodeActivation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_license)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRequestCode)).EndInit();
            this.grpRequestCode.ResumeLayout(false);
            this.grpRequestCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RequestCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFreeLicense)).EndInit();
            this.grpFreeLicense.ResumeLayout(false);
            this.grpFreeLicense.PerformLayout();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAllLicensesEntered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAllLicensesEntered)).EndInit();
            this.grpAllLicensesEntered.ResumeLayout(false);
            this.grpAllLicensesEntered.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSelectLicense)).EndInit();
            this.grpSelectLicense.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion

    /// <summary>
    /// While PassAll is false, only online activation and Cancel are usable. Once it is true, only
    /// OK and delete are. Code activation depends on text length alone: 999 characters keep it
    /// disabled and 1000 enable it.
    /// </summary>
    private void Activate()
    {

        btn_ActivationOnline.Enabled = !Singleton.Instance.SroLicenseManager.LicenseStatus.PassAll;

        btn_SaveLicenseActivation.Enabled = Singleton.Instance.SroLicenseManager.LicenseStatus.PassAll;

        btn_CancelLicenseActivation.Enabled = !Singleton.Instance.SroLicenseManager.LicenseStatus.PassAll;

        DeleteLicense.Enabled = Singleton.Instance.SroLicenseManager.LicenseStatus.PassAll;

        btn_LicenseCodeActivation.Enabled = txt_license.Text.Length >= 1000;

    }

    private void SaveLicense(string licenseValue)
    {
        // Success is judged solely by the manager returning LICENSELICSAVED.
        bool isLicenseSaved = Singleton.Instance.SroLicenseManager.SaveLicenseLic(licenseValue) == SyreMex.Core.Status.LICENSELICSAVED;

        if (!isLicenseSaved)
        {
            frmMessageBox.ShowDialog("Die Lizenz wurde nicht korrekt übertragen. Bitte starten Sie das Programm erneut.", frmMessageBox.eTyps.Fehlermeldung);

            // On failure the form is disabled and the calling thread sleeps for 3000 ms before the
            // form is enabled again.
            Enabled = false;

            Thread.Sleep(3000);

            Enabled = true;
        }

        // Status is re-read whether or not the save succeeded. Any non-empty ErrorMessage is shown
        // in place of the success message.
        Singleton.Instance.SroLicenseManager.CheckLicenseStatus();

        if (!string.IsNullOrEmpty(Singleton.Instance.SroLicenseManager.LicenseStatus.ErrorMessage))
            frmMessageBox.ShowDialog(Singleton.Instance.SroLicenseManager.LicenseStatus.ErrorMessage);
        else
            frmMessageBox.ShowDialog("Die Lizenz wurde erfolgreich aktiviert", frmMessageBox.eTyps.Erfolgsmeldung);

        // The refresh runs before Activate, so the request code and the list match the status that
        // the buttons are based on.
        fillListBox();

        Activate();

    }

    private void Form_Load(object sender, System.EventArgs e)
    {
        fillListBox();

        Activate();

    }

    /// <summary>
    /// Whitespace-only text stops here with a prompt. Any other text goes to SaveLicense unchanged.
    /// </summary>
    private void btn_LicenseCodeActivation_Click(object sender, System.EventArgs e)
    {

        if (string.IsNullOrWhiteSpace(txt_license.Text))
        {

            frmMessageBox.ShowDialog("Bitte geben Sie zuerst eine gültige Lizenz ein.");

        }
        else
            SaveLicense(txt_license.Text);

    }
    private void btn_ActivationOnline_Click(object sender, System.EventArgs e)
    {
        // The LicenseUID returned by the web API is passed straight to SaveLicense, which then
        // treats it like a typed license.
        SaveLicense(milelix.LicenseService.LicenseService.GetFreeLicenseFromWebApi().LicenseUID);

    }

    private void copyRequestCodeToClipboard_Clicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {

        System.Windows.Forms.Clipboard.SetText(txt_RequestCode.Text);

    }

    private void DeleteLicense_Click(object sender, System.EventArgs e)
    {
        // Deletion happens only after the user confirms with OK. The status is then re-checked so
        // Activate sees the license as removed.
        if (frmMessageBox.ShowDialog("Wollen Sie wirklich die vorhandene Lizenzdatei löschen?", frmMessageBox.eTyps.Frage) == System.Windows.Forms.DialogResult.OK)
        {
            Singleton.Instance.SroLicenseManager.DeleteLicenseLic();

            Singleton.Instance.SroLicenseManager.CheckLicenseStatus();

            fillListBox();

            Activate();

        }
    }

    private void txt_license_AfterEnterEditMode(object sender, System.EventArgs e)
    {
        // Selecting everything on entry lets a pasted license replace the previous text.
        txt_license.SelectAll();
    }

    private void btn_SaveLicenseActivation_Click(object sender, System.EventArgs e)
    {
        // OK is enabled only while PassAll is true, so closing through it never reaches the exit
        // in FormClosing.
        DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    private void btn_CancelLicenseActivation_Click(object sender, System.EventArgs e)
    {
        // Cancel is enabled only while PassAll is false, so when the dialog closes this way,
        // FormClosing ends the process.
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
    }

    private void frmLicenseActivation_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Environment.Exit(0) ends the process for every close reason, including the window's
        // close box.
        if (Singleton.Instance.SroLicenseManager.LicenseStatus.PassAll == false)

            Environment.Exit(0);


    }

    private void this_ValueChanged(object sender, System.EventArgs e)
    {
        // Each edit re-evaluates the 1000-character threshold for the code activation button.
        Activate();
    }


    #region Controls 3

    internal Infragistics.Win.Misc.UltraPanel ultraPanel2;
    internal Infragistics.Win.UltraWinEditors.UltraPictureBox catalogImageBox;

    internal Infragistics.Win.Misc.UltraGroupBox grpOnlineActivation;
    internal Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel uFLL_TransferOfData;
    internal Infragistics.Win.Misc.UltraGroupBox grpCodeActivation;
    internal Infragistics.Win.Misc.UltraButton btn_LicenseCodeActivation;
    internal Infragistics.Win.UltraWinEditors.UltraTextEditor txt_license;
    internal Infragistics.Win.Misc.UltraGroupBox grpRequestCode;
    internal System.Windows.Forms.LinkLabel copyRequestCodeToClipboard;
    internal Infragistics.Win.UltraWinEditors.UltraTextEditor txt_RequestCode;
    internal Infragistics.Win.Misc.UltraGroupBox grpFreeLicense;
    internal Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel linkLabel_Outlook;
    internal Infragistics.Win.Misc.UltraLabel LicenseStatus;
    internal Infragistics.Win.Misc.UltraLabel ultraLabel2;
    internal Infragistics.Win.Misc.UltraButton btn_ActivationOnline;
    internal Infragistics.Win.Misc.UltraPanel ultraPanel1;
    internal Infragistics.Win.Misc.UltraButton btn_CancelLicenseActivation;
    internal Infragistics.Win.Misc.UltraButton btn_SaveLicenseActivation;
    internal Infragistics.Win.Misc.UltraLabel l;
    internal Infragistics.Win.Misc.UltraLabel ultraLabel1;
    internal System.Windows.Forms.ListBox lstBoxLicenseDescription;
    internal Infragistics.Win.Misc.UltraButton DeleteLicense;
    internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtAllLicensesEntered;
    internal Infragistics.Win.Misc.UltraGroupBox grpAllLicensesEntered;
    internal Infragistics.Win.Misc.UltraGroupBox grpSelectLicense;

    #endregion

}
}
