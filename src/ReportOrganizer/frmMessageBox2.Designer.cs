namespace ReportOrganizer
{
    partial class frmMessageBox2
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMessageBox2));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.pbBitmap = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.btOK = new Infragistics.Win.Misc.UltraButton();
            this.btOK2 = new Infragistics.Win.Misc.UltraButton();
            this.lbNachticht = new Infragistics.Win.Misc.UltraLabel();
            this.lbÜberschrift = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGridBagLayoutPanel1 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.lbFormatedNachticht = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.tbNachticht = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).BeginInit();
            this.ultraGridBagLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbNachticht)).BeginInit();
            this.SuspendLayout();
            // 
            // pbBitmap
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.pbBitmap.Appearance = appearance1;
            this.pbBitmap.AutoSize = true;
            this.pbBitmap.BackColor = System.Drawing.Color.Transparent;
            this.pbBitmap.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbBitmap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbBitmap.Location = new System.Drawing.Point(0, 0);
            this.pbBitmap.Name = "pbBitmap";
            this.pbBitmap.Size = new System.Drawing.Size(63, 101);
            this.pbBitmap.TabIndex = 2;
            // 
            // btOK
            // 
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.Insets.Left = 3;
            gridBagConstraint1.Insets.Right = 3;
            gridBagConstraint1.OriginX = 0;
            gridBagConstraint1.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.btOK, gridBagConstraint1);
            this.btOK.Location = new System.Drawing.Point(117, 3);
            this.btOK.Name = "btOK";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.btOK, new System.Drawing.Size(120, 25));
            this.btOK.Size = new System.Drawing.Size(120, 25);
            this.btOK.TabIndex = 4;
            this.btOK.Text = "OK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btOK2
            // 
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.OriginX = 1;
            gridBagConstraint2.OriginY = 0;
            this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.btOK2, gridBagConstraint2);
            this.btOK2.Location = new System.Drawing.Point(240, 3);
            this.btOK2.Name = "btOK2";
            this.ultraGridBagLayoutPanel1.SetPreferredSize(this.btOK2, new System.Drawing.Size(120, 23));
            this.btOK2.Size = new System.Drawing.Size(120, 25);
            this.btOK2.TabIndex = 5;
            this.btOK2.Text = "Ja";
            this.btOK2.Visible = false;
            this.btOK2.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // lbNachticht
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.lbNachticht.Appearance = appearance2;
            this.lbNachticht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNachticht.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNachticht.Location = new System.Drawing.Point(63, 21);
            this.lbNachticht.Name = "lbNachticht";
            this.lbNachticht.Size = new System.Drawing.Size(348, 101);
            this.lbNachticht.TabIndex = 8;
            this.lbNachticht.Text = resources.GetString("lbNachticht.Text");
            // 
            // lbÜberschrift
            // 
            appearance3.TextHAlignAsString = "Left";
            this.lbÜberschrift.Appearance = appearance3;
            this.lbÜberschrift.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbÜberschrift.Location = new System.Drawing.Point(0, 0);
            this.lbÜberschrift.Name = "lbÜberschrift";
            this.lbÜberschrift.Size = new System.Drawing.Size(474, 21);
            this.lbÜberschrift.TabIndex = 10;
            this.lbÜberschrift.Text = "Überschrift";
            // 
            // ultraGroupBox1
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(203)))), ((int)(((byte)(55)))));
            appearance4.BackGradientStyle = (Infragistics.Win.GradientStyle)12;
            this.ultraGroupBox1.Appearance = appearance4;
            this.ultraGroupBox1.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)4;
            this.ultraGroupBox1.Controls.Add(this.lbNachticht);
            this.ultraGroupBox1.Controls.Add(this.tbNachticht);
            this.ultraGroupBox1.Controls.Add(this.lbFormatedNachticht);
            this.ultraGroupBox1.Controls.Add(this.ultraPictureBox1);
            this.ultraGroupBox1.Controls.Add(this.ultraPanel1);
            this.ultraGroupBox1.Controls.Add(this.ultraGridBagLayoutPanel1);
            this.ultraGroupBox1.Controls.Add(this.lbÜberschrift);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(474, 154);
            this.ultraGroupBox1.TabIndex = 11;
            this.ultraGroupBox1.UseAppStyling = false;
            // 
            // ultraPictureBox1
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraPictureBox1.Appearance = appearance5;
            this.ultraPictureBox1.AutoSize = true;
            this.ultraPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraPictureBox1.Location = new System.Drawing.Point(411, 21);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(63, 101);
            this.ultraPictureBox1.TabIndex = 13;
            // 
            // ultraPanel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraPanel1.Appearance = appearance6;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pbBitmap);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 21);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(63, 101);
            this.ultraPanel1.TabIndex = 12;
            // 
            // ultraGridBagLayoutPanel1
            // 
            this.ultraGridBagLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.ultraGridBagLayoutPanel1.Controls.Add(this.btOK2);
            this.ultraGridBagLayoutPanel1.Controls.Add(this.btOK);
            this.ultraGridBagLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGridBagLayoutPanel1.Location = new System.Drawing.Point(0, 122);
            this.ultraGridBagLayoutPanel1.Name = "ultraGridBagLayoutPanel1";
            this.ultraGridBagLayoutPanel1.Size = new System.Drawing.Size(474, 32);
            this.ultraGridBagLayoutPanel1.TabIndex = 6;
            // 
            // lbFormatedNachticht
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextVAlignAsString = "Middle";
            this.lbFormatedNachticht.Appearance = appearance7;
            this.lbFormatedNachticht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbFormatedNachticht.Location = new System.Drawing.Point(63, 21);
            this.lbFormatedNachticht.Name = "lbFormatedNachticht";
            this.lbFormatedNachticht.Size = new System.Drawing.Size(348, 101);
            this.lbFormatedNachticht.TabIndex = 11;
            this.lbFormatedNachticht.TabStop = true;
            this.lbFormatedNachticht.Value = resources.GetString("lbFormatedNachticht.Value");
            this.lbFormatedNachticht.Visible = false;
            // 
            // tbNachticht
            // 
            this.tbNachticht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbNachticht.Location = new System.Drawing.Point(63, 21);
            this.tbNachticht.Multiline = true;
            this.tbNachticht.Name = "tbNachticht";
            this.tbNachticht.Size = new System.Drawing.Size(348, 101);
            this.tbNachticht.TabIndex = 14;
            this.tbNachticht.Visible = false;
            // 
            // frmMessageBox2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(474, 154);
            this.ControlBox = false;
            this.Controls.Add(this.ultraGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmMessageBox2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmMessageBox2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBagLayoutPanel1)).EndInit();
            this.ultraGridBagLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbNachticht)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinEditors.UltraPictureBox pbBitmap;
        private Infragistics.Win.Misc.UltraButton btOK;
        private Infragistics.Win.Misc.UltraButton btOK2;
        private Infragistics.Win.Misc.UltraLabel lbNachticht;
        private Infragistics.Win.Misc.UltraButton lbÜberschrift;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lbFormatedNachticht;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbNachticht;
    }
}
