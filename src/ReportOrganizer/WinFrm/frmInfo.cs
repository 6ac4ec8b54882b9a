/*
 * An about dialog that, on Load, fills its labels with the application's product name, the current
 * year and the product version, and lists license descriptions from SroService in a disabled list
 * box. Clicking the .NET button replaces that button's caption with the string returned by
 * GetDotNetVersionService.Get45or451FromRegistry. InitializeComponent builds the controls and
 * wires both handlers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using milelix;
using milelix.SroService;

namespace ReportOrganizer.WinFrm
{
    public class frmInfo : frm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run here, because it creates every control that the Load and
        /// Click handlers use and subscribes those handlers.
        /// </summary>
        public frmInfo()
        {
            InitializeComponent();
        }

        private void frmInfo_Load(object sender, EventArgs e)
        {
            lblProductName.Text = Application.ProductName;
            // This overwrites the designer text with the year from the local clock at load time,
            // for example "© 2024" when the current year is 2024.
            lblCopyright.Text = string.Format("© {0}", DateTime.Now.Year);
            lblProductVersion.Text = "Verzió: " + Application.ProductVersion;
            listBox1.Items.Clear();
            // ToArray enumerates the descriptions once into an object array for AddRange; an empty
            // sequence leaves the list empty.
            object[] licenses = SroService.GetLicenseDescriptions().ToArray();
            listBox1.Items.AddRange(licenses);
        }

        private void btnCheckForDotNetVersion_Click(object sender, EventArgs e)
        {
            // Each click overwrites the caption again, so the button shows the latest returned
            // string in place of its designer text.
            btnCheckForDotNetVersion.Text = GetDotNetVersionService.Get45or451FromRegistry();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true; base.Dispose runs in
            // both cases.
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
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfo));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.gbLines = new System.Windows.Forms.GroupBox();
            this.lblProductVersion = new Infragistics.Win.Misc.UltraLabel();
            this.lblProductName = new Infragistics.Win.Misc.UltraLabel();
            this.lblCopyright2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCopyright = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWarning = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.lblEmail = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeb = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnCheckForDotNetVersion = new Infragistics.Win.Misc.UltraButton();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // gbLines
            // 
            this.gbLines.Location = new System.Drawing.Point(88, 12);
            this.gbLines.Name = "gbLines";
            this.gbLines.Size = new System.Drawing.Size(2, 320);
            this.gbLines.TabIndex = 5;
            this.gbLines.TabStop = false;
            // 
            // lblProductVersion
            // 
            appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblProductVersion.Appearance = appearance;
            this.lblProductVersion.AutoSize = true;
            this.lblProductVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductVersion.Location = new System.Drawing.Point(100, 37);
            this.lblProductVersion.Name = "lblProductVersion";
            this.lblProductVersion.Size = new System.Drawing.Size(61, 14);
            this.lblProductVersion.TabIndex = 13;
            this.lblProductVersion.Text = "lblVersion";
            // 
            // lblProductName
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.lblProductName.Appearance = appearance2;
            this.lblProductName.AutoSize = true;
            this.lblProductName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductName.Location = new System.Drawing.Point(100, 22);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(100, 14);
            this.lblProductName.TabIndex = 14;
            this.lblProductName.Text = "lblProductName";
            // 
            // lblCopyright2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.lblCopyright2.Appearance = appearance3;
            this.lblCopyright2.AutoSize = true;
            this.lblCopyright2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyright2.Location = new System.Drawing.Point(100, 52);
            this.lblCopyright2.Name = "lblCopyright2";
            this.lblCopyright2.Size = new System.Drawing.Size(180, 14);
            this.lblCopyright2.TabIndex = 15;
            this.lblCopyright2.Text = "© Minta Kft., 2022";
            // 
            // lblCopyright
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.FontData.BoldAsString = "False";
            this.lblCopyright.Appearance = appearance4;
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyright.Location = new System.Drawing.Point(100, 67);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(267, 14);
            this.lblCopyright.TabIndex = 16;
            this.lblCopyright.Text = "Digitális Turisztikai Platform környezetében használható";
            // 
            // ultraLabel15
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel15.Appearance = appearance5;
            this.ultraLabel15.AutoSize = true;
            this.ultraLabel15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel15.Location = new System.Drawing.Point(100, 82);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(92, 14);
            this.ultraLabel15.TabIndex = 17;
            this.ultraLabel15.Text = "riportmodul.";
            // 
            // lblWarning
            // 
            this.lblWarning.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.Location = new System.Drawing.Point(100, 110);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(452, 62);
            this.lblWarning.TabIndex = 18;
            this.lblWarning.Text = resources.GetString("lblWarning.Text");
            // 
            // ultraFormattedLinkLabel2
            // 
            this.ultraFormattedLinkLabel2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(646, 87);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(280, 14);
            this.ultraFormattedLinkLabel2.TabIndex = 19;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = "<a href=\"www.mintasoft.example\">www.mintasoft.example</a>";
            // 
            // btnOk
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.Appearance = appearance6;
            this.btnOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Popup;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.Location = new System.Drawing.Point(789, 294);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(161, 38);
            this.btnOk.TabIndex = 20;
            this.btnOk.Text = "OK";
            // 
            // ultraLabel2
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(100, 169);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(45, 14);
            this.ultraLabel2.TabIndex = 24;
            this.ultraLabel2.Text = "Licenc:";
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.White;
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Image = ((object)(resources.GetObject("picLogo.Image")));
            this.picLogo.Location = new System.Drawing.Point(13, 22);
            this.picLogo.Name = "picLogo";
            this.picLogo.ScaleImage = Infragistics.Win.ScaleImage.Always;
            this.picLogo.Size = new System.Drawing.Size(57, 59);
            this.picLogo.TabIndex = 27;
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(646, 39);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(289, 14);
            this.ultraFormattedLinkLabel1.TabIndex = 32;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = "<a href=\"https://tanacsadas.example/\">Tanácsadás</a>";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(549, 88);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(56, 14);
            this.ultraLabel5.TabIndex = 37;
            this.ultraLabel5.Text = "Honlapom:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(549, 71);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(84, 14);
            this.ultraLabel1.TabIndex = 38;
            this.ultraLabel1.Text = "Facebook:";
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.AutoSize = true;
            this.ultraLabel18.Location = new System.Drawing.Point(549, 37);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(63, 14);
            this.ultraLabel18.TabIndex = 39;
            this.ultraLabel18.Text = "víz sha-1:";
            // 
            // lblEmail
            // 
            this.lblEmail.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.lblEmail.Location = new System.Drawing.Point(646, 71);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(325, 14);
            this.lblEmail.TabIndex = 40;
            this.lblEmail.TabStop = true;
            this.lblEmail.Value = "<a href=\"mailto:info@mintasoft.example\">info@mintasoft.example</a>";
            // 
            // ultraLabel4
            // 
            appearance8.FontData.BoldAsString = "True";
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(549, 22);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(53, 14);
            this.ultraLabel4.TabIndex = 33;
            this.ultraLabel4.Text = "Telepítés:";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.AutoSize = true;
            this.ultraLabel12.Location = new System.Drawing.Point(549, 54);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(92, 14);
            this.ultraLabel12.TabIndex = 41;
            this.ultraLabel12.Text = "Feltöltés mappa:";
            // 
            // lblWeb
            // 
            this.lblWeb.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.lblWeb.Location = new System.Drawing.Point(646, 55);
            this.lblWeb.Name = "lblWeb";
            this.lblWeb.Size = new System.Drawing.Size(325, 14);
            this.lblWeb.TabIndex = 42;
            this.lblWeb.TabStop = true;
            this.lblWeb.Value = "<a href=\"http://www.mintasoft.example\">www.mintasoft.example</a>";
            // 
            // btnCheckForDotNetVersion
            // 
            this.btnCheckForDotNetVersion.Location = new System.Drawing.Point(549, 110);
            this.btnCheckForDotNetVersion.Name = "btnCheckForDotNetVersion";
            this.btnCheckForDotNetVersion.Size = new System.Drawing.Size(401, 23);
            this.btnCheckForDotNetVersion.TabIndex = 43;
            this.btnCheckForDotNetVersion.Text = "Letöltött .NET verzió (Kattints a frissítéshez és futtasd, ha jelzi!)";
            this.btnCheckForDotNetVersion.Click += new System.EventHandler(this.btnCheckForDotNetVersion_Click);
            // 
            // listBox1
            // 
            this.listBox1.Enabled = false;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(100, 189);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(302, 134);
            this.listBox1.TabIndex = 97;
            // 
            // frmInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(962, 339);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.btnCheckForDotNetVersion);
            this.Controls.Add(this.lblWeb);
            this.Controls.Add(this.ultraLabel12);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.ultraLabel18);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraFormattedLinkLabel1);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.ultraFormattedLinkLabel2);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.ultraLabel15);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblCopyright2);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.lblProductVersion);
            this.Controls.Add(this.gbLines);
            this.Controls.Add(this.picLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Névjegy";
            this.Load += new System.EventHandler(this.frmInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbLines;
        private Infragistics.Win.Misc.UltraLabel lblProductVersion;
        private Infragistics.Win.Misc.UltraLabel lblProductName;
        private Infragistics.Win.Misc.UltraLabel lblCopyright2;
        private Infragistics.Win.Misc.UltraLabel lblCopyright;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel lblWarning;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblEmail;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblWeb;
        private Infragistics.Win.Misc.UltraButton btnCheckForDotNetVersion;
        /// <summary>
        /// The designer sets Enabled to false, so the listed licenses cannot be selected.
        /// </summary>
        private System.Windows.Forms.ListBox listBox1;
    }
}
