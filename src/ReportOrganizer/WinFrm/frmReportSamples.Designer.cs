using System;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace ReportOrganizer.WinFrm
{
    public partial class frmReportSamples
    {
        private System.ComponentModel.IContainer components = null;
        private UltraPanel ultraPanel1;
        private UltraLabel ultraLabel1;
        private UltraButton btnCancel;
        private UltraButton btnBsp1;
        private UltraLabel ultraLabel2;
        private UltraButton ultraButton2;
        private UltraLabel ultraLabel3;
        private UltraPictureBox ultraPictureBox1;
        private UltraButton ultraButton3;
        private UltraLabel ultraLabel4;
        private UltraButton ultraButton1;
        private UltraLabel ultraLabel5;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportSamples));
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new UltraPanel();
            this.btnCancel = new UltraButton();
            this.btnBsp1 = new UltraButton();
            this.ultraPictureBox1 = new UltraPictureBox();
            this.ultraButton3 = new UltraButton();
            this.ultraLabel1 = new UltraLabel();
            this.ultraLabel2 = new UltraLabel();
            this.ultraLabel3 = new UltraLabel();
            this.ultraButton2 = new UltraButton();
            this.ultraLabel4 = new UltraLabel();
            this.ultraButton1 = new UltraButton();
            this.ultraLabel5 = new UltraLabel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.btnCancel);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel1.Location = new System.Drawing.Point(202, 300);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(657, 37);
            this.ultraPanel1.TabIndex = 22;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(554, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnBsp1
            // 
            this.btnBsp1.Location = new System.Drawing.Point(208, 32);
            this.btnBsp1.Name = "btnBsp1";
            this.btnBsp1.Size = new System.Drawing.Size(351, 23);
            this.btnBsp1.TabIndex = 51;
            this.btnBsp1.Text = "btnBsp1";
            this.btnBsp1.Click += new System.EventHandler(this.btnBsp1_Click);
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(202, 337);
            this.ultraPictureBox1.TabIndex = 52;
            // 
            // ultraButton3
            // 
            this.ultraButton3.Location = new System.Drawing.Point(208, 80);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(351, 23);
            this.ultraButton3.TabIndex = 54;
            this.ultraButton3.Text = "btnBsp1";
            this.ultraButton3.Click += new System.EventHandler(this.ultraButton3_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(565, 109);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(264, 53);
            this.ultraLabel1.TabIndex = 55;
            this.ultraLabel1.Text = "hier kann der Job eventuell über Benutzereinstellungen angepasst werden, \nz.B. da" +
    "ss die Versenderadresse geändert werden muss.\nSch\'au gern in der Anleitung nach.";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(565, 37);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(162, 14);
            this.ultraLabel2.TabIndex = 56;
            this.ultraLabel2.Text = "Der Job ist sofort aktiv zum Test";
            // 
            // ultraLabel3
            // 
            appearance9.FontData.BoldAsString = "True";
            this.ultraLabel3.Appearance = appearance9;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(208, 12);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(217, 14);
            this.ultraLabel3.TabIndex = 57;
            this.ultraLabel3.Text = "Daten / heutiges Datum duch die Wahl von:";
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(208, 104);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(351, 58);
            this.ultraButton2.TabIndex = 58;
            this.ultraButton2.Text = "btnBsp1";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(565, 84);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(226, 14);
            this.ultraLabel4.TabIndex = 59;
            this.ultraLabel4.Text = "Report wird bei Export neu erstellt, Formeln hier";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(208, 56);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(351, 23);
            this.ultraButton1.TabIndex = 60;
            this.ultraButton1.Text = "btnBsp1";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(565, 61);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(214, 14);
            this.ultraLabel5.TabIndex = 61;
            this.ultraLabel5.Text = "ausführen, nicht im Vorschaudesigner";
            // 
            // frmReportSamples
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 337);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraButton2);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraButton3);
            this.Controls.Add(this.btnBsp1);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.ultraPictureBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReportSamples";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmReportSamples";
            this.Load += new System.EventHandler(this.frm_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
