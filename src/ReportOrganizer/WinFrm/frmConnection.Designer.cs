namespace ReportOrganizer.WinFrm {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.Misc;

    public partial class frmConnection : frm 
    {
        private System.ComponentModel.IContainer components = null;
        private ucSuche ucSuche1;
        private UltraPanel panelBottom;
        private UltraButton btnChange;
        private UltraGrid gridConnections;
        private BindingSource jobConnectionViewModelBindingSource;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItemChange;

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand14 = new UltraGridBand("JobConnection", -1);
            UltraGridColumn ultraGridColumn17 = new UltraGridColumn("JobConnection.ID", -1, null, 958840235, 0, 0);
            UltraGridColumn ultraGridColumn18 = new UltraGridColumn("JobConnection.Betreiber", -1, null, 958840235, 1, 0);
            UltraGridColumn ultraGridColumn19 = new UltraGridColumn("JobConnection.Password", -1, null, 958840235, 2, 0);
            UltraGridColumn ultraGridColumn20 = new UltraGridColumn("JobConnection.ServerName", -1, null, 958840235, 4, 0);
            UltraGridColumn ultraGridColumn21 = new UltraGridColumn("JobConnection.DatabaseName", -1, null, 958840235, 5, 0);
            UltraGridColumn ultraGridColumn22 = new UltraGridColumn("JobConnection.UserID", -1, null, 958840235, 3, 0);
            UltraGridColumn ultraGridColumn23 = new UltraGridColumn("JobConnectionViewModel.ID", -1, null, 958840236, 0, 0);
            UltraGridColumn ultraGridColumn24 = new UltraGridColumn("JobConnectionViewModel.Betreiber", -1, null, 958840236, 1, 0);
            UltraGridColumn ultraGridColumn25 = new UltraGridColumn("JobConnectionViewModel.Password", -1, null, 958840236, 2, 0);
            UltraGridColumn ultraGridColumn26 = new UltraGridColumn("JobConnectionViewModel.ServerName", -1, null, 958840236, 3, 0);
            UltraGridColumn ultraGridColumn27 = new UltraGridColumn("JobConnectionViewModel.DatabaseName", -1, null, 958840236, 4, 0);
            UltraGridColumn ultraGridColumn28 = new UltraGridColumn("JobConnectionViewModel.UserID", -1, null, 958840236, 5, 0);
            UltraGridGroup ultraGridGroup7 = new UltraGridGroup("JobConnection", 958840235);
            UltraGridGroup ultraGridGroup8 = new UltraGridGroup("JobConnectionViewModel", 958840236);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            this.ucSuche1 = new ucSuche();
            this.panelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.btnChange = new Infragistics.Win.Misc.UltraButton();
            this.gridConnections = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemChange = new System.Windows.Forms.ToolStripMenuItem();
            this.jobConnectionViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelBottom.ClientArea.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConnections)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jobConnectionViewModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ucSuche1
            // 
            this.ucSuche1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucSuche1.Grid = null;
            this.ucSuche1.HauptSpalte = null;
            this.ucSuche1.Location = new System.Drawing.Point(0, 0);
            this.ucSuche1.Name = "ucSuche1";
            this.ucSuche1.ShowButtons = true;
            this.ucSuche1.ShowIcon = true;
            this.ucSuche1.ShowLabels = true;
            this.ucSuche1.Size = new System.Drawing.Size(854, 75);
            this.ucSuche1.TabIndex = 14;
            // 
            // panelBottom
            // 
            // 
            // panelBottom.ClientArea
            // 
            this.panelBottom.ClientArea.Controls.Add(this.btnChange);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 476);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(854, 38);
            this.panelBottom.TabIndex = 15;
            // 
            // btnChange
            // 
            appearance18.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            this.btnChange.Appearance = appearance18;
            this.btnChange.Location = new System.Drawing.Point(12, 6);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(200, 25);
            this.btnChange.TabIndex = 10;
            this.btnChange.Text = "Partnereinstellung ändern";
            this.btnChange.Click += new System.EventHandler(this.Change_Click);
            // 
            // gridConnections
            // 
            this.gridConnections.ContextMenuStrip = this.contextMenuStrip1;
            this.gridConnections.DataSource = this.jobConnectionViewModelBindingSource;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridConnections.DisplayLayout.Appearance = appearance19;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn20.Header.Caption = "Server";
            ultraGridColumn21.Header.Caption = "Datenbank";
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.Caption = "Betreiber";
            ultraGridColumn25.Header.Caption = "Passwort";
            ultraGridColumn26.Header.Caption = "Server";
            ultraGridColumn27.Header.Caption = "Datenbank";
            ultraGridColumn28.Header.Caption = "Benutzer";
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28});
            ultraGridGroup7.Key = "JobConnection";
            ultraGridGroup8.Key = "JobConnectionViewModel";
            ultraGridBand14.Groups.AddRange(new UltraGridGroup[] {
            ultraGridGroup7,
            ultraGridGroup8});
            this.gridConnections.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.gridConnections.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridConnections.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.gridConnections.DisplayLayout.GroupByBox.Appearance = appearance30;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridConnections.DisplayLayout.GroupByBox.BandLabelAppearance = appearance31;
            this.gridConnections.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance32.BackColor2 = System.Drawing.SystemColors.Control;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridConnections.DisplayLayout.GroupByBox.PromptAppearance = appearance32;
            this.gridConnections.DisplayLayout.MaxColScrollRegions = 1;
            this.gridConnections.DisplayLayout.MaxRowScrollRegions = 1;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridConnections.DisplayLayout.Override.ActiveCellAppearance = appearance33;
            appearance34.BackColor = System.Drawing.SystemColors.Highlight;
            appearance34.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridConnections.DisplayLayout.Override.ActiveRowAppearance = appearance34;
            this.gridConnections.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridConnections.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            this.gridConnections.DisplayLayout.Override.CardAreaAppearance = appearance35;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            appearance36.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridConnections.DisplayLayout.Override.CellAppearance = appearance36;
            this.gridConnections.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridConnections.DisplayLayout.Override.CellPadding = 0;
            appearance37.BackColor = System.Drawing.SystemColors.Control;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            this.gridConnections.DisplayLayout.Override.GroupByRowAppearance = appearance37;
            appearance38.TextHAlignAsString = "Left";
            this.gridConnections.DisplayLayout.Override.HeaderAppearance = appearance38;
            this.gridConnections.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridConnections.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            this.gridConnections.DisplayLayout.Override.RowAppearance = appearance39;
            this.gridConnections.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridConnections.DisplayLayout.Override.TemplateAddRowAppearance = appearance40;
            this.gridConnections.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridConnections.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridConnections.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridConnections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConnections.Location = new System.Drawing.Point(0, 75);
            this.gridConnections.Name = "gridConnections";
            this.gridConnections.Size = new System.Drawing.Size(854, 401);
            this.gridConnections.TabIndex = 16;
            this.gridConnections.Text = "gridConnections";
            this.gridConnections.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.gridConnections_AfterSelectChange);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemChange});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 26);
            // 
            // toolStripMenuItemChange
            // 
            this.toolStripMenuItemChange.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            this.toolStripMenuItemChange.Name = "toolStripMenuItemChange";
            this.toolStripMenuItemChange.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItemChange.Text = "Ändern";
            this.toolStripMenuItemChange.Click += new System.EventHandler(this.Change_Click);
            // 
            // jobConnectionViewModelBindingSource
            // 
            this.jobConnectionViewModelBindingSource.DataSource = typeof(ReportOrganizer.Model.ViewModels.JobConnectionViewModel);
            // 
            // frmConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 514);
            this.Controls.Add(this.gridConnections);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.ucSuche1);
            this.Name = "frmConnection";
            this.Text = "Partner";
            this.Load += new System.EventHandler(this.frmConnection_Load);
            this.panelBottom.ClientArea.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConnections)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jobConnectionViewModelBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
