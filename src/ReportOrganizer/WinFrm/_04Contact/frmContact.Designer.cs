namespace ReportOrganizer.WinFrm._04Contact
{
    partial class frmContact
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ContactViewModel", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Contact");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Firstname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Lastname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Department");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Info1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Info2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Info3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DistributionLists");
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContact));
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DistributionListViewModel", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DistributionList");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Contacts");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DistributionListDetailViewModel", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DistributionListDetail");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Firstname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Lastname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Department");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Info1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Info2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Info3");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            this.contactGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contactContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contactNewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactEditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactDeleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactMenuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.editModeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactMenuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.contactAssignMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contactButtonPanel = new Infragistics.Win.Misc.UltraPanel();
            this.assignButton = new Infragistics.Win.Misc.UltraButton();
            this.contactDeleteButton = new Infragistics.Win.Misc.UltraButton();
            this.contactEditButton = new Infragistics.Win.Misc.UltraButton();
            this.contactNewButton = new Infragistics.Win.Misc.UltraButton();
            this.distributionListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.distributionListContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.distributionListNewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.distributionListEditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.distributionListDeleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.distributionListMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.distributionListAssignMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.distributionListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.distributionListButtonPanel = new Infragistics.Win.Misc.UltraPanel();
            this.distributionListDeleteButton = new Infragistics.Win.Misc.UltraButton();
            this.distributionListEditButton = new Infragistics.Win.Misc.UltraButton();
            this.distributionListNewButton = new Infragistics.Win.Misc.UltraButton();
            this.leftPanel = new Infragistics.Win.Misc.UltraPanel();
            this.editModePanel = new Infragistics.Win.Misc.UltraPanel();
            this.deleteEmptyContactsButton = new Infragistics.Win.Misc.UltraButton();
            this.addContactsButton = new Infragistics.Win.Misc.UltraButton();
            this.editModeInfoLabel = new Infragistics.Win.Misc.UltraLabel();
            this.editModeTitleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.contactSearch = new ucSuche2();
            this.rightPanel = new Infragistics.Win.Misc.UltraPanel();
            this.distributionListPanel = new Infragistics.Win.Misc.UltraPanel();
            this.distributionListSearch = new ucSuche2();
            this.rightSplitter = new Infragistics.Win.Misc.UltraSplitter();
            this.detailPanel = new Infragistics.Win.Misc.UltraPanel();
            this.detailGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.detailContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailRemoveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.detailSearch = new ucSuche2();
            this.detailButtonPanel = new Infragistics.Win.Misc.UltraPanel();
            this.detailRemoveButton = new Infragistics.Win.Misc.UltraButton();
            this.mainSplitter = new Infragistics.Win.Misc.UltraSplitter();
            ((System.ComponentModel.ISupportInitialize)(this.contactGrid)).BeginInit();
            this.contactContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contactBindingSource)).BeginInit();
            this.contactButtonPanel.ClientArea.SuspendLayout();
            this.contactButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.distributionListGrid)).BeginInit();
            this.distributionListContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.distributionListBindingSource)).BeginInit();
            this.distributionListButtonPanel.ClientArea.SuspendLayout();
            this.distributionListButtonPanel.SuspendLayout();
            this.leftPanel.ClientArea.SuspendLayout();
            this.leftPanel.SuspendLayout();
            this.editModePanel.ClientArea.SuspendLayout();
            this.editModePanel.SuspendLayout();
            this.rightPanel.ClientArea.SuspendLayout();
            this.rightPanel.SuspendLayout();
            this.distributionListPanel.ClientArea.SuspendLayout();
            this.distributionListPanel.SuspendLayout();
            this.detailPanel.ClientArea.SuspendLayout();
            this.detailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
            this.detailContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).BeginInit();
            this.detailButtonPanel.ClientArea.SuspendLayout();
            this.detailButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // contactGrid
            // 
            this.contactGrid.ContextMenuStrip = this.contactContextMenu;
            this.contactGrid.DataSource = this.contactBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.contactGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(249)))), ((int)(((byte)(232)))));
            ultraGridColumn3.CellAppearance = appearance2;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MinWidth = 150;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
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
            ultraGridColumn11});
            this.contactGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.contactGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Users__Green__32x321;
            this.contactGrid.DisplayLayout.CaptionAppearance = appearance3;
            this.contactGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.contactGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.contactGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.contactGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.contactGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.contactGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.contactGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.contactGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.contactGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.contactGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.contactGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.contactGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.contactGrid.DisplayLayout.Override.CellAppearance = appearance10;
            this.contactGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.contactGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.contactGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.contactGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.contactGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.contactGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.contactGrid.DisplayLayout.Override.RowAppearance = appearance13;
            this.contactGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.contactGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.contactGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.contactGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.contactGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.contactGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contactGrid.Location = new System.Drawing.Point(0, 76);
            this.contactGrid.Name = "contactGrid";
            this.contactGrid.Size = new System.Drawing.Size(453, 292);
            this.contactGrid.TabIndex = 17;
            this.contactGrid.Text = "Contacts";
            this.contactGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.contactGrid_AfterRowUpdate);
            this.contactGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.contactGrid_AfterSelectChange);
            this.contactGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.contactGrid_DoubleClickRow);
            this.contactGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.contactGrid_KeyDown);
            // 
            // contactContextMenu
            // 
            this.contactContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contactNewMenuItem,
            this.contactEditMenuItem,
            this.contactDeleteMenuItem,
            this.contactMenuSeparator1,
            this.editModeMenuItem,
            this.contactMenuSeparator2,
            this.contactAssignMenuItem});
            this.contactContextMenu.Name = "contactContextMenu";
            this.contactContextMenu.Size = new System.Drawing.Size(248, 126);
            // 
            // contactNewMenuItem
            // 
            this.contactNewMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("contactNewMenuItem.Image")));
            this.contactNewMenuItem.Name = "contactNewMenuItem";
            this.contactNewMenuItem.Size = new System.Drawing.Size(247, 22);
            this.contactNewMenuItem.Text = "New";
            this.contactNewMenuItem.Click += new System.EventHandler(this.contactNew_Click);
            // 
            // contactEditMenuItem
            // 
            this.contactEditMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("contactEditMenuItem.Image")));
            this.contactEditMenuItem.Name = "contactEditMenuItem";
            this.contactEditMenuItem.Size = new System.Drawing.Size(247, 22);
            this.contactEditMenuItem.Text = "Edit";
            this.contactEditMenuItem.Click += new System.EventHandler(this.contactEdit_Click);
            // 
            // contactDeleteMenuItem
            // 
            this.contactDeleteMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("contactDeleteMenuItem.Image")));
            this.contactDeleteMenuItem.Name = "contactDeleteMenuItem";
            this.contactDeleteMenuItem.Size = new System.Drawing.Size(247, 22);
            this.contactDeleteMenuItem.Text = "Delete";
            this.contactDeleteMenuItem.Click += new System.EventHandler(this.contactDelete_Click);
            // 
            // contactMenuSeparator1
            // 
            this.contactMenuSeparator1.Name = "contactMenuSeparator1";
            this.contactMenuSeparator1.Size = new System.Drawing.Size(244, 6);
            // 
            // editModeMenuItem
            // 
            this.editModeMenuItem.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            this.editModeMenuItem.Name = "editModeMenuItem";
            this.editModeMenuItem.Size = new System.Drawing.Size(247, 22);
            this.editModeMenuItem.Text = "Edit mode (Alt+F2)";
            this.editModeMenuItem.Click += new System.EventHandler(this.editModeMenuItem_Click);
            // 
            // contactMenuSeparator2
            // 
            this.contactMenuSeparator2.Name = "contactMenuSeparator2";
            this.contactMenuSeparator2.Size = new System.Drawing.Size(244, 6);
            // 
            // contactAssignMenuItem
            // 
            this.contactAssignMenuItem.Enabled = false;
            this.contactAssignMenuItem.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Play_Green;
            this.contactAssignMenuItem.Name = "contactAssignMenuItem";
            this.contactAssignMenuItem.Size = new System.Drawing.Size(247, 22);
            this.contactAssignMenuItem.Text = "So ein Mistdrecks...";
            this.contactAssignMenuItem.Click += new System.EventHandler(this.assign_Click);
            // 
            // contactBindingSource
            // 
            this.contactBindingSource.DataSource = typeof(ReportOrganizer.Model.ViewModels.ContactViewModel);
            // 
            // contactButtonPanel
            // 
            // 
            // contactButtonPanel.ClientArea
            // 
            this.contactButtonPanel.ClientArea.Controls.Add(this.assignButton);
            this.contactButtonPanel.ClientArea.Controls.Add(this.contactDeleteButton);
            this.contactButtonPanel.ClientArea.Controls.Add(this.contactEditButton);
            this.contactButtonPanel.ClientArea.Controls.Add(this.contactNewButton);
            this.contactButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.contactButtonPanel.Location = new System.Drawing.Point(0, 442);
            this.contactButtonPanel.Name = "contactButtonPanel";
            this.contactButtonPanel.Size = new System.Drawing.Size(453, 43);
            this.contactButtonPanel.TabIndex = 18;
            // 
            // assignButton
            // 
            this.assignButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Play_Green;
            this.assignButton.Appearance = appearance15;
            this.assignButton.Enabled = false;
            this.assignButton.Location = new System.Drawing.Point(420, 6);
            this.assignButton.Name = "assignButton";
            this.assignButton.Size = new System.Drawing.Size(27, 30);
            this.assignButton.TabIndex = 10;
            this.assignButton.Text = "Assign";
            this.assignButton.Click += new System.EventHandler(this.assign_Click);
            // 
            // contactDeleteButton
            // 
            appearance16.Image = resources.GetObject("appearance16.Image");
            this.contactDeleteButton.Appearance = appearance16;
            this.contactDeleteButton.Location = new System.Drawing.Point(284, 6);
            this.contactDeleteButton.Name = "contactDeleteButton";
            this.contactDeleteButton.Size = new System.Drawing.Size(130, 30);
            this.contactDeleteButton.TabIndex = 11;
            this.contactDeleteButton.Text = "Delete";
            this.contactDeleteButton.Click += new System.EventHandler(this.contactDelete_Click);
            // 
            // contactEditButton
            // 
            appearance17.Image = resources.GetObject("appearance17.Image");
            this.contactEditButton.Appearance = appearance17;
            this.contactEditButton.Location = new System.Drawing.Point(148, 6);
            this.contactEditButton.Name = "contactEditButton";
            this.contactEditButton.Size = new System.Drawing.Size(130, 30);
            this.contactEditButton.TabIndex = 10;
            this.contactEditButton.Text = "Edit";
            this.contactEditButton.Click += new System.EventHandler(this.contactEdit_Click);
            // 
            // contactNewButton
            // 
            appearance18.Image = resources.GetObject("appearance18.Image");
            this.contactNewButton.Appearance = appearance18;
            this.contactNewButton.Location = new System.Drawing.Point(12, 6);
            this.contactNewButton.Name = "contactNewButton";
            this.contactNewButton.Size = new System.Drawing.Size(130, 30);
            this.contactNewButton.TabIndex = 9;
            this.contactNewButton.Text = "New";
            this.contactNewButton.Click += new System.EventHandler(this.contactNew_Click);
            // 
            // distributionListGrid
            // 
            this.distributionListGrid.ContextMenuStrip = this.distributionListContextMenu;
            this.distributionListGrid.DataSource = this.distributionListBindingSource;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.distributionListGrid.DisplayLayout.Appearance = appearance19;
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn13.Hidden = true;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(249)))), ((int)(((byte)(232)))));
            ultraGridColumn14.CellAppearance = appearance20;
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn14.MinWidth = 150;
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridColumn16.Header.VisiblePosition = 4;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            this.distributionListGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.distributionListGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance21.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Users__Green__32x32;
            appearance21.TextHAlignAsString = "Left";
            this.distributionListGrid.DisplayLayout.CaptionAppearance = appearance21;
            this.distributionListGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance22.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.distributionListGrid.DisplayLayout.GroupByBox.Appearance = appearance22;
            appearance23.ForeColor = System.Drawing.SystemColors.GrayText;
            this.distributionListGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance23;
            this.distributionListGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance24.BackColor2 = System.Drawing.SystemColors.Control;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.distributionListGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance24;
            this.distributionListGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.distributionListGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.distributionListGrid.DisplayLayout.Override.ActiveCellAppearance = appearance25;
            appearance26.BackColor = System.Drawing.SystemColors.Highlight;
            appearance26.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.distributionListGrid.DisplayLayout.Override.ActiveRowAppearance = appearance26;
            this.distributionListGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.distributionListGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            this.distributionListGrid.DisplayLayout.Override.CardAreaAppearance = appearance27;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            appearance28.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.distributionListGrid.DisplayLayout.Override.CellAppearance = appearance28;
            this.distributionListGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.distributionListGrid.DisplayLayout.Override.CellPadding = 0;
            appearance29.BackColor = System.Drawing.SystemColors.Control;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.distributionListGrid.DisplayLayout.Override.GroupByRowAppearance = appearance29;
            appearance30.TextHAlignAsString = "Left";
            this.distributionListGrid.DisplayLayout.Override.HeaderAppearance = appearance30;
            this.distributionListGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.distributionListGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            this.distributionListGrid.DisplayLayout.Override.RowAppearance = appearance31;
            this.distributionListGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLight;
            this.distributionListGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance32;
            this.distributionListGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.distributionListGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.distributionListGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.distributionListGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.distributionListGrid.Location = new System.Drawing.Point(0, 76);
            this.distributionListGrid.Name = "distributionListGrid";
            this.distributionListGrid.Size = new System.Drawing.Size(595, 71);
            this.distributionListGrid.TabIndex = 17;
            this.distributionListGrid.Text = "Distribution Lists";
            this.distributionListGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.distributionListGrid_AfterSelectChange);
            this.distributionListGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.distributionListGrid_DoubleClickRow);
            // 
            // distributionListContextMenu
            // 
            this.distributionListContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.distributionListNewMenuItem,
            this.distributionListEditMenuItem,
            this.distributionListDeleteMenuItem,
            this.distributionListMenuSeparator,
            this.distributionListAssignMenuItem});
            this.distributionListContextMenu.Name = "distributionListContextMenu";
            this.distributionListContextMenu.Size = new System.Drawing.Size(248, 98);
            // 
            // distributionListNewMenuItem
            // 
            this.distributionListNewMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("distributionListNewMenuItem.Image")));
            this.distributionListNewMenuItem.Name = "distributionListNewMenuItem";
            this.distributionListNewMenuItem.Size = new System.Drawing.Size(247, 22);
            this.distributionListNewMenuItem.Text = "New";
            this.distributionListNewMenuItem.Click += new System.EventHandler(this.distributionListNew_Click);
            // 
            // distributionListEditMenuItem
            // 
            this.distributionListEditMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("distributionListEditMenuItem.Image")));
            this.distributionListEditMenuItem.Name = "distributionListEditMenuItem";
            this.distributionListEditMenuItem.Size = new System.Drawing.Size(247, 22);
            this.distributionListEditMenuItem.Text = "Edit";
            this.distributionListEditMenuItem.Click += new System.EventHandler(this.distributionListEdit_Click);
            // 
            // distributionListDeleteMenuItem
            // 
            this.distributionListDeleteMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("distributionListDeleteMenuItem.Image")));
            this.distributionListDeleteMenuItem.Name = "distributionListDeleteMenuItem";
            this.distributionListDeleteMenuItem.Size = new System.Drawing.Size(247, 22);
            this.distributionListDeleteMenuItem.Text = "Delete";
            this.distributionListDeleteMenuItem.Click += new System.EventHandler(this.distributionListDelete_Click);
            // 
            // distributionListMenuSeparator
            // 
            this.distributionListMenuSeparator.Name = "distributionListMenuSeparator";
            this.distributionListMenuSeparator.Size = new System.Drawing.Size(244, 6);
            // 
            // distributionListAssignMenuItem
            // 
            this.distributionListAssignMenuItem.Enabled = false;
            this.distributionListAssignMenuItem.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenPlay;
            this.distributionListAssignMenuItem.Name = "distributionListAssignMenuItem";
            this.distributionListAssignMenuItem.Size = new System.Drawing.Size(247, 22);
            this.distributionListAssignMenuItem.Text = "So ein Mistdrecks...";
            this.distributionListAssignMenuItem.Click += new System.EventHandler(this.assign_Click);
            // 
            // distributionListBindingSource
            // 
            this.distributionListBindingSource.DataSource = typeof(ReportOrganizer.Model.ViewModels.DistributionListViewModel);
            // 
            // distributionListButtonPanel
            // 
            // 
            // distributionListButtonPanel.ClientArea
            // 
            this.distributionListButtonPanel.ClientArea.Controls.Add(this.distributionListDeleteButton);
            this.distributionListButtonPanel.ClientArea.Controls.Add(this.distributionListEditButton);
            this.distributionListButtonPanel.ClientArea.Controls.Add(this.distributionListNewButton);
            this.distributionListButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.distributionListButtonPanel.Location = new System.Drawing.Point(0, 147);
            this.distributionListButtonPanel.Name = "distributionListButtonPanel";
            this.distributionListButtonPanel.Size = new System.Drawing.Size(595, 43);
            this.distributionListButtonPanel.TabIndex = 16;
            // 
            // distributionListDeleteButton
            // 
            appearance33.Image = resources.GetObject("appearance33.Image");
            this.distributionListDeleteButton.Appearance = appearance33;
            this.distributionListDeleteButton.Location = new System.Drawing.Point(284, 6);
            this.distributionListDeleteButton.Name = "distributionListDeleteButton";
            this.distributionListDeleteButton.Size = new System.Drawing.Size(130, 30);
            this.distributionListDeleteButton.TabIndex = 11;
            this.distributionListDeleteButton.Text = "Delete";
            this.distributionListDeleteButton.Click += new System.EventHandler(this.distributionListDelete_Click);
            // 
            // distributionListEditButton
            // 
            appearance34.Image = resources.GetObject("appearance34.Image");
            this.distributionListEditButton.Appearance = appearance34;
            this.distributionListEditButton.Location = new System.Drawing.Point(148, 6);
            this.distributionListEditButton.Name = "distributionListEditButton";
            this.distributionListEditButton.Size = new System.Drawing.Size(130, 30);
            this.distributionListEditButton.TabIndex = 10;
            this.distributionListEditButton.Text = "Edit";
            this.distributionListEditButton.Click += new System.EventHandler(this.distributionListEdit_Click);
            // 
            // distributionListNewButton
            // 
            appearance35.Image = resources.GetObject("appearance35.Image");
            this.distributionListNewButton.Appearance = appearance35;
            this.distributionListNewButton.Location = new System.Drawing.Point(12, 6);
            this.distributionListNewButton.Name = "distributionListNewButton";
            this.distributionListNewButton.Size = new System.Drawing.Size(130, 30);
            this.distributionListNewButton.TabIndex = 9;
            this.distributionListNewButton.Text = "New";
            this.distributionListNewButton.Click += new System.EventHandler(this.distributionListNew_Click);
            // 
            // leftPanel
            // 
            // 
            // leftPanel.ClientArea
            // 
            this.leftPanel.ClientArea.Controls.Add(this.contactGrid);
            this.leftPanel.ClientArea.Controls.Add(this.editModePanel);
            this.leftPanel.ClientArea.Controls.Add(this.contactSearch);
            this.leftPanel.ClientArea.Controls.Add(this.contactButtonPanel);
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftPanel.Location = new System.Drawing.Point(0, 0);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new System.Drawing.Size(453, 485);
            this.leftPanel.TabIndex = 2;
            // 
            // editModePanel
            // 
            appearance36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.editModePanel.Appearance = appearance36;
            // 
            // editModePanel.ClientArea
            // 
            this.editModePanel.ClientArea.Controls.Add(this.deleteEmptyContactsButton);
            this.editModePanel.ClientArea.Controls.Add(this.addContactsButton);
            this.editModePanel.ClientArea.Controls.Add(this.editModeInfoLabel);
            this.editModePanel.ClientArea.Controls.Add(this.editModeTitleLabel);
            this.editModePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editModePanel.Location = new System.Drawing.Point(0, 368);
            this.editModePanel.Name = "editModePanel";
            this.editModePanel.Size = new System.Drawing.Size(453, 74);
            this.editModePanel.TabIndex = 24;
            this.editModePanel.Visible = false;
            // 
            // deleteEmptyContactsButton
            // 
            appearance37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance37.Image = global::ReportOrganizer.WinFrm.Properties.Resources._16Delete;
            this.deleteEmptyContactsButton.Appearance = appearance37;
            this.deleteEmptyContactsButton.Location = new System.Drawing.Point(244, 34);
            this.deleteEmptyContactsButton.Name = "deleteEmptyContactsButton";
            this.deleteEmptyContactsButton.Size = new System.Drawing.Size(203, 30);
            this.deleteEmptyContactsButton.TabIndex = 11;
            this.deleteEmptyContactsButton.Text = "Delete contacts without e-mail";
            this.deleteEmptyContactsButton.Click += new System.EventHandler(this.deleteEmptyContactsButton_Click);
            // 
            // addContactsButton
            // 
            appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance38.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenCopy;
            this.addContactsButton.Appearance = appearance38;
            this.addContactsButton.Location = new System.Drawing.Point(244, 3);
            this.addContactsButton.Name = "addContactsButton";
            this.addContactsButton.Size = new System.Drawing.Size(203, 30);
            this.addContactsButton.TabIndex = 10;
            this.addContactsButton.Text = "Add 10 empty contacts";
            this.addContactsButton.Click += new System.EventHandler(this.addContactsButton_Click);
            // 
            // editModeInfoLabel
            // 
            this.editModeInfoLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.editModeInfoLabel.Location = new System.Drawing.Point(0, 14);
            this.editModeInfoLabel.Name = "editModeInfoLabel";
            this.editModeInfoLabel.Size = new System.Drawing.Size(212, 60);
            this.editModeInfoLabel.TabIndex = 12;
            this.editModeInfoLabel.Text = "Cells can be edited directly in the grid. Changes are saved when a row is left.";
            // 
            // editModeTitleLabel
            // 
            appearance39.FontData.BoldAsString = "True";
            this.editModeTitleLabel.Appearance = appearance39;
            this.editModeTitleLabel.AutoSize = true;
            this.editModeTitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.editModeTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.editModeTitleLabel.Name = "editModeTitleLabel";
            this.editModeTitleLabel.Size = new System.Drawing.Size(453, 14);
            this.editModeTitleLabel.TabIndex = 0;
            this.editModeTitleLabel.Text = "Edit mode";
            // 
            // contactSearch
            // 
            this.contactSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.contactSearch.Grid = null;
            this.contactSearch.HauptSpalte = null;
            this.contactSearch.Location = new System.Drawing.Point(0, 0);
            this.contactSearch.Name = "contactSearch";
            this.contactSearch.ShowButtons = true;
            this.contactSearch.ShowFilterOptions = false;
            this.contactSearch.ShowIcon = true;
            this.contactSearch.ShowLabels = true;
            this.contactSearch.Size = new System.Drawing.Size(453, 76);
            this.contactSearch.TabIndex = 23;
            this.contactSearch.Überschrift = "Contacts";
            this.contactSearch.ÜberschriftBild = global::ReportOrganizer.WinFrm.Properties.Resources.Users__Green__32x321;
            // 
            // rightPanel
            // 
            // 
            // rightPanel.ClientArea
            // 
            this.rightPanel.ClientArea.Controls.Add(this.distributionListPanel);
            this.rightPanel.ClientArea.Controls.Add(this.rightSplitter);
            this.rightPanel.ClientArea.Controls.Add(this.detailPanel);
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanel.Location = new System.Drawing.Point(471, 0);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new System.Drawing.Size(595, 485);
            this.rightPanel.TabIndex = 3;
            // 
            // distributionListPanel
            // 
            // 
            // distributionListPanel.ClientArea
            // 
            this.distributionListPanel.ClientArea.Controls.Add(this.distributionListGrid);
            this.distributionListPanel.ClientArea.Controls.Add(this.distributionListButtonPanel);
            this.distributionListPanel.ClientArea.Controls.Add(this.distributionListSearch);
            this.distributionListPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.distributionListPanel.Location = new System.Drawing.Point(0, 0);
            this.distributionListPanel.Name = "distributionListPanel";
            this.distributionListPanel.Size = new System.Drawing.Size(595, 190);
            this.distributionListPanel.TabIndex = 29;
            // 
            // distributionListSearch
            // 
            this.distributionListSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.distributionListSearch.Grid = null;
            this.distributionListSearch.HauptSpalte = null;
            this.distributionListSearch.Location = new System.Drawing.Point(0, 0);
            this.distributionListSearch.Name = "distributionListSearch";
            this.distributionListSearch.ShowButtons = true;
            this.distributionListSearch.ShowFilterOptions = false;
            this.distributionListSearch.ShowIcon = true;
            this.distributionListSearch.ShowLabels = true;
            this.distributionListSearch.Size = new System.Drawing.Size(595, 76);
            this.distributionListSearch.TabIndex = 22;
            this.distributionListSearch.Überschrift = "Distribution Lists";
            this.distributionListSearch.ÜberschriftBild = global::ReportOrganizer.WinFrm.Properties.Resources.Users__Green__32x32;
            // 
            // rightSplitter
            // 
            this.rightSplitter.BackColor = System.Drawing.SystemColors.Control;
            this.rightSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rightSplitter.Location = new System.Drawing.Point(0, 190);
            this.rightSplitter.Name = "rightSplitter";
            this.rightSplitter.RestoreExtent = 261;
            this.rightSplitter.Size = new System.Drawing.Size(595, 18);
            this.rightSplitter.TabIndex = 21;
            // 
            // detailPanel
            // 
            // 
            // detailPanel.ClientArea
            // 
            this.detailPanel.ClientArea.Controls.Add(this.detailGrid);
            this.detailPanel.ClientArea.Controls.Add(this.detailSearch);
            this.detailPanel.ClientArea.Controls.Add(this.detailButtonPanel);
            this.detailPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.detailPanel.Location = new System.Drawing.Point(0, 208);
            this.detailPanel.Name = "detailPanel";
            this.detailPanel.Size = new System.Drawing.Size(595, 277);
            this.detailPanel.TabIndex = 28;
            // 
            // detailGrid
            // 
            this.detailGrid.ContextMenuStrip = this.detailContextMenu;
            this.detailGrid.DataSource = this.detailBindingSource;
            appearance40.BackColor = System.Drawing.SystemColors.Window;
            appearance40.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.detailGrid.DisplayLayout.Appearance = appearance40;
            ultraGridColumn17.Header.VisiblePosition = 0;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn18.Hidden = true;
            appearance41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(249)))), ((int)(((byte)(232)))));
            ultraGridColumn19.CellAppearance = appearance41;
            ultraGridColumn19.Header.VisiblePosition = 2;
            ultraGridColumn19.MinWidth = 150;
            ultraGridColumn20.Header.VisiblePosition = 3;
            ultraGridColumn21.Header.VisiblePosition = 4;
            ultraGridColumn22.Header.VisiblePosition = 5;
            ultraGridColumn23.Header.VisiblePosition = 6;
            ultraGridColumn24.Header.VisiblePosition = 7;
            ultraGridColumn25.Header.VisiblePosition = 8;
            ultraGridColumn26.Header.VisiblePosition = 9;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            this.detailGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.detailGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance42.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Users__Green__32x32;
            this.detailGrid.DisplayLayout.CaptionAppearance = appearance42;
            this.detailGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance43.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.detailGrid.DisplayLayout.GroupByBox.Appearance = appearance43;
            appearance44.ForeColor = System.Drawing.SystemColors.GrayText;
            this.detailGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance44;
            this.detailGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance45.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance45.BackColor2 = System.Drawing.SystemColors.Control;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance45.ForeColor = System.Drawing.SystemColors.GrayText;
            this.detailGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance45;
            this.detailGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.detailGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            appearance46.ForeColor = System.Drawing.SystemColors.ControlText;
            this.detailGrid.DisplayLayout.Override.ActiveCellAppearance = appearance46;
            appearance47.BackColor = System.Drawing.SystemColors.Highlight;
            appearance47.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.detailGrid.DisplayLayout.Override.ActiveRowAppearance = appearance47;
            this.detailGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.detailGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            this.detailGrid.DisplayLayout.Override.CardAreaAppearance = appearance48;
            appearance49.BorderColor = System.Drawing.Color.Silver;
            appearance49.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.detailGrid.DisplayLayout.Override.CellAppearance = appearance49;
            this.detailGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.detailGrid.DisplayLayout.Override.CellPadding = 0;
            appearance50.BackColor = System.Drawing.SystemColors.Control;
            appearance50.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance50.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance50.BorderColor = System.Drawing.SystemColors.Window;
            this.detailGrid.DisplayLayout.Override.GroupByRowAppearance = appearance50;
            appearance51.TextHAlignAsString = "Left";
            this.detailGrid.DisplayLayout.Override.HeaderAppearance = appearance51;
            this.detailGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.detailGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            appearance52.BorderColor = System.Drawing.Color.Silver;
            this.detailGrid.DisplayLayout.Override.RowAppearance = appearance52;
            this.detailGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance53.BackColor = System.Drawing.SystemColors.ControlLight;
            this.detailGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance53;
            this.detailGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.detailGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.detailGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.detailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailGrid.Location = new System.Drawing.Point(0, 76);
            this.detailGrid.Name = "detailGrid";
            this.detailGrid.Size = new System.Drawing.Size(595, 158);
            this.detailGrid.TabIndex = 18;
            this.detailGrid.Text = "Members";
            this.detailGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.detailGrid_DoubleClickRow);
            // 
            // detailContextMenu
            // 
            this.detailContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detailRemoveMenuItem});
            this.detailContextMenu.Name = "detailContextMenu";
            this.detailContextMenu.Size = new System.Drawing.Size(213, 26);
            // 
            // detailRemoveMenuItem
            // 
            this.detailRemoveMenuItem.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenRemove;
            this.detailRemoveMenuItem.Name = "detailRemoveMenuItem";
            this.detailRemoveMenuItem.Size = new System.Drawing.Size(212, 22);
            this.detailRemoveMenuItem.Text = "Remove from list";
            this.detailRemoveMenuItem.Click += new System.EventHandler(this.detailRemove_Click);
            // 
            // detailBindingSource
            // 
            this.detailBindingSource.DataSource = typeof(ReportOrganizer.Model.ViewModels.DistributionListDetailViewModel);
            // 
            // detailSearch
            // 
            this.detailSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.detailSearch.Grid = null;
            this.detailSearch.HauptSpalte = null;
            this.detailSearch.Location = new System.Drawing.Point(0, 0);
            this.detailSearch.Name = "detailSearch";
            this.detailSearch.ShowButtons = true;
            this.detailSearch.ShowFilterOptions = false;
            this.detailSearch.ShowIcon = true;
            this.detailSearch.ShowLabels = true;
            this.detailSearch.Size = new System.Drawing.Size(595, 76);
            this.detailSearch.TabIndex = 27;
            this.detailSearch.Überschrift = "Members";
            this.detailSearch.ÜberschriftBild = global::ReportOrganizer.WinFrm.Properties.Resources.Users__Green__32x32;
            // 
            // detailButtonPanel
            // 
            // 
            // detailButtonPanel.ClientArea
            // 
            this.detailButtonPanel.ClientArea.Controls.Add(this.detailRemoveButton);
            this.detailButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.detailButtonPanel.Location = new System.Drawing.Point(0, 234);
            this.detailButtonPanel.Name = "detailButtonPanel";
            this.detailButtonPanel.Size = new System.Drawing.Size(595, 43);
            this.detailButtonPanel.TabIndex = 26;
            // 
            // detailRemoveButton
            // 
            appearance54.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenRemove;
            this.detailRemoveButton.Appearance = appearance54;
            this.detailRemoveButton.Location = new System.Drawing.Point(3, 6);
            this.detailRemoveButton.Name = "detailRemoveButton";
            this.detailRemoveButton.Size = new System.Drawing.Size(180, 30);
            this.detailRemoveButton.TabIndex = 11;
            this.detailRemoveButton.Text = "Remove from list";
            this.detailRemoveButton.Click += new System.EventHandler(this.detailRemove_Click);
            // 
            // mainSplitter
            // 
            this.mainSplitter.BackColor = System.Drawing.SystemColors.Control;
            this.mainSplitter.Dock = System.Windows.Forms.DockStyle.Right;
            this.mainSplitter.Location = new System.Drawing.Point(453, 0);
            this.mainSplitter.Name = "mainSplitter";
            this.mainSplitter.RestoreExtent = int.MaxValue;
            this.mainSplitter.Size = new System.Drawing.Size(18, 485);
            this.mainSplitter.TabIndex = 20;
            // 
            // frmContact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1066, 485);
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.mainSplitter);
            this.Controls.Add(this.rightPanel);
            this.Name = "frmContact";
            this.Text = "Contacts";
            this.Load += new System.EventHandler(this.frmContact_Load);
            this.Resize += new System.EventHandler(this.frmContact_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.contactGrid)).EndInit();
            this.contactContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contactBindingSource)).EndInit();
            this.contactButtonPanel.ClientArea.ResumeLayout(false);
            this.contactButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.distributionListGrid)).EndInit();
            this.distributionListContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.distributionListBindingSource)).EndInit();
            this.distributionListButtonPanel.ClientArea.ResumeLayout(false);
            this.distributionListButtonPanel.ResumeLayout(false);
            this.leftPanel.ClientArea.ResumeLayout(false);
            this.leftPanel.ResumeLayout(false);
            this.editModePanel.ClientArea.ResumeLayout(false);
            this.editModePanel.ClientArea.PerformLayout();
            this.editModePanel.ResumeLayout(false);
            this.rightPanel.ClientArea.ResumeLayout(false);
            this.rightPanel.ResumeLayout(false);
            this.distributionListPanel.ClientArea.ResumeLayout(false);
            this.distributionListPanel.ResumeLayout(false);
            this.detailPanel.ClientArea.ResumeLayout(false);
            this.detailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
            this.detailContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detailBindingSource)).EndInit();
            this.detailButtonPanel.ClientArea.ResumeLayout(false);
            this.detailButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource contactBindingSource;
        private System.Windows.Forms.ContextMenuStrip contactContextMenu;
        private System.Windows.Forms.ToolStripMenuItem contactNewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contactEditMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contactDeleteMenuItem;
        private System.Windows.Forms.ToolStripSeparator contactMenuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem editModeMenuItem;
        private Infragistics.Win.UltraWinGrid.UltraGrid contactGrid;
        private Infragistics.Win.Misc.UltraPanel distributionListButtonPanel;
        private Infragistics.Win.Misc.UltraButton distributionListDeleteButton;
        private Infragistics.Win.Misc.UltraButton distributionListEditButton;
        private Infragistics.Win.Misc.UltraButton distributionListNewButton;
        private Infragistics.Win.Misc.UltraPanel contactButtonPanel;
        private Infragistics.Win.Misc.UltraButton contactDeleteButton;
        private Infragistics.Win.Misc.UltraButton contactEditButton;
        private Infragistics.Win.Misc.UltraButton contactNewButton;
        private System.Windows.Forms.BindingSource distributionListBindingSource;
        private System.Windows.Forms.ContextMenuStrip distributionListContextMenu;
        private System.Windows.Forms.ToolStripMenuItem distributionListNewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem distributionListEditMenuItem;
        private System.Windows.Forms.ToolStripMenuItem distributionListDeleteMenuItem;
        private Infragistics.Win.UltraWinGrid.UltraGrid distributionListGrid;
        private Infragistics.Win.Misc.UltraPanel leftPanel;
        private Infragistics.Win.Misc.UltraPanel rightPanel;
        private Infragistics.Win.Misc.UltraSplitter mainSplitter;
        private Infragistics.Win.UltraWinGrid.UltraGrid detailGrid;
        private System.Windows.Forms.BindingSource detailBindingSource;
        private Infragistics.Win.Misc.UltraButton assignButton;
        private Infragistics.Win.Misc.UltraSplitter rightSplitter;
        private ucSuche2 distributionListSearch;
        private Infragistics.Win.Misc.UltraPanel detailButtonPanel;
        private Infragistics.Win.Misc.UltraButton detailRemoveButton;
        private Infragistics.Win.Misc.UltraPanel distributionListPanel;
        private Infragistics.Win.Misc.UltraPanel detailPanel;
        private ucSuche2 detailSearch;
        private ucSuche2 contactSearch;
        private System.Windows.Forms.ToolStripSeparator contactMenuSeparator2;
        private System.Windows.Forms.ToolStripMenuItem contactAssignMenuItem;
        private System.Windows.Forms.ContextMenuStrip detailContextMenu;
        private System.Windows.Forms.ToolStripMenuItem detailRemoveMenuItem;
        private System.Windows.Forms.ToolStripSeparator distributionListMenuSeparator;
        private System.Windows.Forms.ToolStripMenuItem distributionListAssignMenuItem;
        private Infragistics.Win.Misc.UltraPanel editModePanel;
        private Infragistics.Win.Misc.UltraLabel editModeInfoLabel;
        private Infragistics.Win.Misc.UltraButton deleteEmptyContactsButton;
        private Infragistics.Win.Misc.UltraButton addContactsButton;
        private Infragistics.Win.Misc.UltraLabel editModeTitleLabel;
    }
}
