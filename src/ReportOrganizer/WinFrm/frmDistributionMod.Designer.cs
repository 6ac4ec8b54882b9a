namespace ReportOrganizer.WinFrm
{
    partial class frmDistributionMod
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDistributionMod));
            this.ulblName = new Infragistics.Win.Misc.UltraLabel();
            this.utxbName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.upnlButtons = new Infragistics.Win.Misc.UltraPanel();
            this.ubtnOK = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.distributionListDetailViewModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.utxbDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.upbIcon = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.utxbName)).BeginInit();
            this.upnlButtons.ClientArea.SuspendLayout();
            this.upnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.distributionListDetailViewModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxbDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // ulblName
            // 
            this.ulblName.Appearance = appearance1;
            this.ulblName.AutoSize = true;
            this.ulblName.Location = new System.Drawing.Point(79, 12);
            this.ulblName.Name = "ulblName";
            this.ulblName.Size = new System.Drawing.Size(39, 14);
            this.ulblName.TabIndex = 0;
            this.ulblName.Text = "";
            // 
            // utxbName
            // 
            this.utxbName.Location = new System.Drawing.Point(149, 8);
            this.utxbName.Name = "utxbName";
            this.utxbName.Size = new System.Drawing.Size(297, 21);
            this.utxbName.TabIndex = 0;
            // 
            // upnlButtons
            // 
            this.upnlButtons.ClientArea.Controls.Add(this.ubtnOK);
            this.upnlButtons.ClientArea.Controls.Add(this.ubtnCancel);
            this.upnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.upnlButtons.Location = new System.Drawing.Point(0, 71);
            this.upnlButtons.Name = "upnlButtons";
            this.upnlButtons.Size = new System.Drawing.Size(455, 43);
            this.upnlButtons.TabIndex = 5;
            // 
            // ubtnOK
            // 
            this.ubtnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnOK.Location = new System.Drawing.Point(287, 9);
            this.ubtnOK.Name = "ubtnOK";
            this.ubtnOK.Size = new System.Drawing.Size(75, 25);
            this.ubtnOK.TabIndex = 0;
            this.ubtnOK.Text = "";
            this.ubtnOK.Click += new System.EventHandler(this.OKoButton_Click);
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnCancel.Location = new System.Drawing.Point(368, 9);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 25);
            this.ubtnCancel.TabIndex = 1;
            this.ubtnCancel.Text = "";
            this.ubtnCancel.Click += new System.EventHandler(this.OKuButton_Click);
            // 
            // distributionListDetailViewModelBindingSource
            // 
            this.distributionListDetailViewModelBindingSource.DataSource = typeof(ReportOrganizer.Model.ViewModels.DistributionListDetailViewModel);
            // 
            // utxbDescription
            // 
            this.utxbDescription.Location = new System.Drawing.Point(149, 30);
            this.utxbDescription.Name = "utxbDescription";
            this.utxbDescription.Size = new System.Drawing.Size(297, 21);
            this.utxbDescription.TabIndex = 1;
            // 
            // ulblDescription
            // 
            this.ulblDescription.AutoSize = true;
            this.ulblDescription.Location = new System.Drawing.Point(79, 34);
            this.ulblDescription.Name = "ulblDescription";
            this.ulblDescription.Size = new System.Drawing.Size(64, 14);
            this.ulblDescription.TabIndex = 68;
            this.ulblDescription.Text = "";
            // 
            // upbIcon
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.upbIcon.Appearance = appearance2;
            this.upbIcon.BackColor = System.Drawing.Color.Transparent;
            this.upbIcon.BorderShadowColor = System.Drawing.Color.Empty;
            this.upbIcon.Image = resources.GetObject("upbIcon.Image");
            this.upbIcon.Location = new System.Drawing.Point(12, 12);
            this.upbIcon.Name = "upbIcon";
            this.upbIcon.Size = new System.Drawing.Size(61, 39);
            this.upbIcon.TabIndex = 84;
            // 
            // frmDistributionMod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 114);
            this.Controls.Add(this.upbIcon);
            this.Controls.Add(this.upnlButtons);
            this.Controls.Add(this.ulblName);
            this.Controls.Add(this.utxbName);
            this.Controls.Add(this.utxbDescription);
            this.Controls.Add(this.ulblDescription);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDistributionMod";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.OKButton_Click);
            ((System.ComponentModel.ISupportInitialize)(this.utxbName)).EndInit();
            this.upnlButtons.ClientArea.ResumeLayout(false);
            this.upnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.distributionListDetailViewModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxbDescription)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel ulblName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxbName;
        private Infragistics.Win.Misc.UltraPanel upnlButtons;
        private Infragistics.Win.Misc.UltraButton ubtnOK;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxbDescription;
        private Infragistics.Win.Misc.UltraLabel ulblDescription;
        private System.Windows.Forms.BindingSource distributionListDetailViewModelBindingSource;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upbIcon;
    }
}
