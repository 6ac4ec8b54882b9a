using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ReportOrganizer.Model.Models;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Edits the logon of one report connection of a job (frmJobMod, tab "Verbindungen"). The values
    /// are written back to JobConnectionOverride only on OK; frmJobMod encrypts the password on saving.
    /// </summary>
    public class frmJobModConMod : frm
    {
        public JobConnection JobConnectionOverride { get; set; }

        private UltraTextEditor txtServer;
        private UltraTextEditor txtDatenbank;
        private UltraCheckEditor chkIntegratedSecurity;
        private UltraTextEditor txtBenutzer;
        private UltraTextEditor txtPasswort;
        private UltraButton btnOK;
        private UltraButton btnCancel;

        public frmJobModConMod()
        {
            InitializeComponent();
            milelix.StyleService.StyleService.Standards(Controls);
        }

        private void frmJobModConMod_Load(object sender, EventArgs e)
        {
            // JobConnectionOverride must be assigned before the form is shown, or Load fails.
            txtServer.Text = JobConnectionOverride.ServerName;
            txtDatenbank.Text = JobConnectionOverride.DatabaseName;
            chkIntegratedSecurity.Checked = JobConnectionOverride.IntegratedSecurity == true;
            txtBenutzer.Text = JobConnectionOverride.UserID;
            txtPasswort.Text = JobConnectionOverride.Password;
            // Syncs the enabled state of user and password with the loaded flag, even when setting
            // Checked raised no CheckedChanged. The handler ignores sender and e.
            chkIntegratedSecurity_CheckedChanged(null, null);
        }

        private void chkIntegratedSecurity_CheckedChanged(object sender, EventArgs e)
        {
            // Windows logon needs no user and password.
            txtBenutzer.Enabled = !chkIntegratedSecurity.Checked;
            txtPasswort.Enabled = !chkIntegratedSecurity.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Server and database are read-only here and are not written back. User and password
            // are kept even when Windows logon is checked.
            JobConnectionOverride.IntegratedSecurity = chkIntegratedSecurity.Checked;
            JobConnectionOverride.UserID = txtBenutzer.Text;
            JobConnectionOverride.Password = txtPasswort.Text;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Labels sit at y = 15 + i * 27, three pixels below each editor row (i = 3 gives 96,
        /// beside txtBenutzer at 92). The empty label keeps the checkbox row aligned.
        /// </summary>
        private void InitializeComponent()
        {
            txtServer = new UltraTextEditor { Location = new System.Drawing.Point(110, 12), Size = new System.Drawing.Size(260, 21), ReadOnly = true, Name = "txtServer" };
            txtDatenbank = new UltraTextEditor { Location = new System.Drawing.Point(110, 39), Size = new System.Drawing.Size(260, 21), ReadOnly = true, Name = "txtDatenbank" };
            chkIntegratedSecurity = new UltraCheckEditor { Location = new System.Drawing.Point(110, 66), Size = new System.Drawing.Size(260, 20), Text = "Windows-Anmeldung", Name = "chkIntegratedSecurity" };
            txtBenutzer = new UltraTextEditor { Location = new System.Drawing.Point(110, 92), Size = new System.Drawing.Size(260, 21), Name = "txtBenutzer" };
            txtPasswort = new UltraTextEditor { Location = new System.Drawing.Point(110, 119), Size = new System.Drawing.Size(260, 21), PasswordChar = '*', Name = "txtPasswort" };
            btnOK = new UltraButton { Location = new System.Drawing.Point(190, 155), Size = new System.Drawing.Size(85, 25), Text = "OK", Name = "btnOK" };
            btnCancel = new UltraButton { Location = new System.Drawing.Point(285, 155), Size = new System.Drawing.Size(85, 25), Text = "Abbrechen", Name = "btnCancel" };
            chkIntegratedSecurity.CheckedChanged += new EventHandler(chkIntegratedSecurity_CheckedChanged);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            string[] labels = { "Server", "Datenbank", "", "Benutzer", "Passwort" };
            for (int i = 0; i < labels.Length; i++)
                Controls.Add(new UltraLabel { Location = new System.Drawing.Point(12, 15 + i * 27), Size = new System.Drawing.Size(95, 18), Text = labels[i] });
            Controls.AddRange(new Control[] { txtServer, txtDatenbank, chkIntegratedSecurity, txtBenutzer, txtPasswort, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(384, 192);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmJobModConMod";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Verbindung";
            Load += new EventHandler(frmJobModConMod_Load);
        }
    }
}
