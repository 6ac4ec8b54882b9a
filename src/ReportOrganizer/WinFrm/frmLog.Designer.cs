namespace ReportOrganizer.WinFrm
{
    partial class frmLog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Log");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", -1, null, 958845813, 0, 0, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Modstamp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Row", -1, null, 958845813, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Message", -1, null, 958845813, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Level", -1, null, 958845813, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Parameter1", -1, null, 958845814, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Parameter2", -1, null, 958845814, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Parameter3", -1, null, 958845814, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Parameter4", -1, null, 958845814, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Parameter5", -1, null, 958845814, 4, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", -1, null, 958845815, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status", -1, null, 958845813, 4, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobName", -1, null, 958845815, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobGroupName", -1, null, 958845815, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UserName", -1, null, 958845815, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Exception");
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup1 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Allgemein", 958845813);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup2 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Parameter", 958845814);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup3 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Job", 958845815);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.Grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dellaustragenrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alleLoeschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.jobsAnzeigenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exportNachExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraButtonExportExcel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonLoeschen = new Infragistics.Win.Misc.UltraButton();
            this.ultraCheckEditorParameter = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraButtonLoeschenSelektiert = new Infragistics.Win.Misc.UltraButton();
            this.ultraCheckEditorJob = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ucSuche1 = new ucSuche();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logViewModelBindingSource)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorJob)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.ContextMenuStrip = this.contextMenuStrip1;
            this.Grid.DataSource = this.logViewModelBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.Grid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 15;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            ultraGridGroup1.Key = "Allgemein";
            ultraGridGroup1.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup2.Key = "Parameter";
            ultraGridGroup2.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup3.Key = "Job";
            ultraGridGroup3.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridBand1.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ultraGridGroup1,
            ultraGridGroup2,
            ultraGridGroup3});
            this.Grid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.Grid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.Grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.Grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.Grid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.Grid.DisplayLayout.MaxColScrollRegions = 1;
            this.Grid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Grid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.Grid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.Grid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.Grid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.Grid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.Grid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.Grid.DisplayLayout.Override.CellAppearance = appearance8;
            this.Grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.Grid.DisplayLayout.Override.CellPadding = 0;
            this.Grid.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.Grid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.Grid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.Grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.Grid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.Grid.DisplayLayout.Override.RowAppearance = appearance11;
            this.Grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Grid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.Grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.Grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.Grid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid.Location = new System.Drawing.Point(0, 76);
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(1122, 307);
            this.Grid.TabIndex = 1;
            this.Grid.Text = "ultraGrid1";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dellaustragenrToolStripMenuItem,
            this.alleLoeschenToolStripMenuItem,
            this.toolStripSeparator1,
            this.jobsAnzeigenToolStripMenuItem,
            this.toolStripSeparator2,
            this.exportNachExcelToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(226, 104);
            // 
            // dellaustragenrToolStripMenuItem
            // 
            this.dellaustragenrToolStripMenuItem.Image = global::ReportOrganizer.WinFrm.Properties.Resources._16Delete;
            this.dellaustragenrToolStripMenuItem.Name = "dellaustragenrToolStripMenuItem";
            this.dellaustragenrToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.dellaustragenrToolStripMenuItem.Text = "Selektierte löschen";
            this.dellaustragenrToolStripMenuItem.Click += new System.EventHandler(this.dellaustragenrToolStripMenuItem_Click);
            // 
            // alleLoeschenToolStripMenuItem
            // 
            this.alleLoeschenToolStripMenuItem.Image = global::ReportOrganizer.WinFrm.Properties.Resources.DeleteAll;
            this.alleLoeschenToolStripMenuItem.Name = "alleLoeschenToolStripMenuItem";
            this.alleLoeschenToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.alleLoeschenToolStripMenuItem.Text = "Alle löschen";
            this.alleLoeschenToolStripMenuItem.Click += new System.EventHandler(this.ultraButtonLoeschen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(222, 6);
            // 
            // jobsAnzeigenToolStripMenuItem
            // 
            this.jobsAnzeigenToolStripMenuItem.Name = "jobsAnzeigenToolStripMenuItem";
            this.jobsAnzeigenToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.jobsAnzeigenToolStripMenuItem.Text = "Jobs anzeigen";
            this.jobsAnzeigenToolStripMenuItem.Click += new System.EventHandler(this.ucAktionButtonAnzeigen1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(222, 6);
            // 
            // exportNachExcelToolStripMenuItem
            // 
            this.exportNachExcelToolStripMenuItem.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Excelicon16;
            this.exportNachExcelToolStripMenuItem.Name = "exportNachExcelToolStripMenuItem";
            this.exportNachExcelToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.exportNachExcelToolStripMenuItem.Text = "Export nach Excel";
            this.exportNachExcelToolStripMenuItem.Click += new System.EventHandler(this.ultraButtonExportExcel_Click);
            // 
            // logViewModelBindingSource
            // 
            this.logViewModelBindingSource.DataSource = typeof(ReportOrganizer.Model.ViewModels.LogViewModel);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonExportExcel);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonLoeschen);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraCheckEditorParameter);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonLoeschenSelektiert);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraCheckEditorJob);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 383);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1122, 48);
            this.ultraPanel1.TabIndex = 2;
            // 
            // ultraButtonExportExcel
            // 
            appearance13.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Excelicon16;
            this.ultraButtonExportExcel.Appearance = appearance13;
            this.ultraButtonExportExcel.Location = new System.Drawing.Point(219, 6);
            this.ultraButtonExportExcel.Name = "ultraButtonExportExcel";
            this.ultraButtonExportExcel.Size = new System.Drawing.Size(144, 30);
            this.ultraButtonExportExcel.TabIndex = 15;
            this.ultraButtonExportExcel.Text = "Export nach Excel";
            this.ultraButtonExportExcel.Click += new System.EventHandler(this.ultraButtonExportExcel_Click);
            // 
            // ultraButtonLoeschen
            // 
            appearance14.Image = global::ReportOrganizer.WinFrm.Properties.Resources.DeleteAll;
            this.ultraButtonLoeschen.Appearance = appearance14;
            this.ultraButtonLoeschen.Location = new System.Drawing.Point(93, 6);
            this.ultraButtonLoeschen.Name = "ultraButtonLoeschen";
            this.ultraButtonLoeschen.Size = new System.Drawing.Size(120, 30);
            this.ultraButtonLoeschen.TabIndex = 3;
            this.ultraButtonLoeschen.Text = "Alle löschen";
            this.ultraButtonLoeschen.Click += new System.EventHandler(this.ultraButtonLoeschen_Click);
            // 
            // ultraCheckEditorParameter
            // 
            this.ultraCheckEditorParameter.AutoSize = true;
            this.ultraCheckEditorParameter.Location = new System.Drawing.Point(415, 4);
            this.ultraCheckEditorParameter.Name = "ultraCheckEditorParameter";
            this.ultraCheckEditorParameter.Size = new System.Drawing.Size(74, 17);
            this.ultraCheckEditorParameter.TabIndex = 8;
            this.ultraCheckEditorParameter.Text = "Parameter";
            this.ultraCheckEditorParameter.CheckedChanged += new System.EventHandler(this.CheckBox_levelCheckedChanged);
            // 
            // ultraButtonLoeschenSelektiert
            // 
            appearance15.Image = global::ReportOrganizer.WinFrm.Properties.Resources._16Delete;
            this.ultraButtonLoeschenSelektiert.Appearance = appearance15;
            this.ultraButtonLoeschenSelektiert.Location = new System.Drawing.Point(12, 6);
            this.ultraButtonLoeschenSelektiert.Name = "ultraButtonLoeschenSelektiert";
            this.ultraButtonLoeschenSelektiert.Size = new System.Drawing.Size(75, 30);
            this.ultraButtonLoeschenSelektiert.TabIndex = 2;
            this.ultraButtonLoeschenSelektiert.Text = "Löschen";
            this.ultraButtonLoeschenSelektiert.Click += new System.EventHandler(this.dellaustragenrToolStripMenuItem_Click);
            // 
            // ultraCheckEditorJob
            // 
            this.ultraCheckEditorJob.AutoSize = true;
            this.ultraCheckEditorJob.Location = new System.Drawing.Point(415, 21);
            this.ultraCheckEditorJob.Name = "ultraCheckEditorJob";
            this.ultraCheckEditorJob.Size = new System.Drawing.Size(50, 17);
            this.ultraCheckEditorJob.TabIndex = 7;
            this.ultraCheckEditorJob.Text = "Job";
            this.ultraCheckEditorJob.CheckedChanged += new System.EventHandler(this.CheckBox_levelCheckedChanged);
            // 
            // ultraLabel1
            // 
            appearance16.FontData.BoldAsString = "True";
            this.ultraLabel1.Appearance = appearance16;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(369, 6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(37, 14);
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "Level";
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
            this.ucSuche1.Size = new System.Drawing.Size(1122, 76);
            this.ucSuche1.TabIndex = 3;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1122, 431);
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.ucSuche1);
            this.Name = "frmLog";
            this.Text = "Logs";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLog_FormClosing);
            this.Load += new System.EventHandler(this.frmLog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logViewModelBindingSource)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorJob)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid Grid;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.BindingSource logViewModelBindingSource;
        private Infragistics.Win.Misc.UltraButton ultraButtonLoeschenSelektiert;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dellaustragenrToolStripMenuItem;
        private Infragistics.Win.Misc.UltraButton ultraButtonLoeschen;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorJob;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorParameter;
        private System.Windows.Forms.ToolStripMenuItem alleLoeschenToolStripMenuItem;
        private ucSuche ucSuche1;
        private Infragistics.Win.Misc.UltraButton ultraButtonExportExcel;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exportNachExcelToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem jobsAnzeigenToolStripMenuItem;
    }
}
