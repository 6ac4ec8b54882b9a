/*
 * Shows every job connection in a grid with a search bar above it, and applies one set of server,
 * database, user and password values to all selected rows at once. Load fills the grid through
 * LoadData and ties the search to the grid. Change_Click seeds frmConnectionMod from the first
 * selected row. It writes the dialog's values onto the entities that this.bll loads, saves them
 * through that same bll, and reloads the grid.
 */
namespace ReportOrganizer.WinFrm
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using Model.ViewModels;
    using milelix.StyleService;
    using milelix.EncryptDecryptService;
    using Model.Models;

    using Infragistics.Win.UltraWinGrid;

    /// <inheritdoc cref="frm" />
    public partial class frmConnection : frm, IBenachrichtigbar
    {
        private readonly Bll bll;

        /// <inheritdoc />
        public frmConnection()
        {
            this.bll = new Bll(Singleton.Instance.Einstellung.ConnectionString);
            this.InitializeComponent();
            StyleService.Standards(this.Controls);

            // The key is built with nameof to match the designer's column key
            // "JobConnection.DatabaseName", so renaming the property breaks this lookup.
            this.gridConnections.DisplayLayout.Bands[0].Columns[nameof(JobConnection) + "." + nameof(JobConnection.DatabaseName)].MaxWidth = 100;
        }

        private void frmConnection_Load(object sender, EventArgs e)
        {
            this.LoadData();

            // Tints only the view-model group's columns, setting them apart from the JobConnection
            // group.
            foreach (var column in this.gridConnections.DisplayLayout.Bands[0].Groups[nameof(JobConnectionViewModel)].Columns)
                column.CellAppearance.BackColor = System.Drawing.Color.FromArgb(239, 249, 232);

            // fSet takes the main column's caption; "JobConnection.Betreiber" is a column key, which no caption has.
            this.ucSuche1.fSet(this.gridConnections, nameof(JobConnectionViewModel.Betreiber));
            this.ucSuche1.fSelectSucheTextFeld();
        }

        private void LoadData()
        {
            // The predicate compares each ID with itself, so every connection is loaded.
            this.jobConnectionViewModelBindingSource.DataSource = this.bll.GetAllJobConnectionViewModel(u => u.ID == u.ID).ToList();
            this.gridConnections.Refresh();
            this.gridConnections.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
        }

        private void Change_Click(object sender, EventArgs e)
        {
            if (this.gridConnections.Selected.Rows.Count == 0)
                return;

            // Only the first selected row feeds the dialog, but its result is written to every
            // selected row.
            var viewModel = (JobConnectionViewModel) this.gridConnections.Selected.Rows[0].ListObject;
            // Loaded through a separate Bll so the dialog's edits are not tracked by this.bll.
            var jobConnection = new Bll(Singleton.Instance.Einstellung.ConnectionString).GetJobConnectionByID(viewModel.ID);

            // The dialog starts with an empty password; if it is left empty, the empty string is
            // encrypted and stored.
            jobConnection.Password = string.Empty;

            var frm = new frmConnectionMod { JobConnection = jobConnection };

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Encrypted once, so every selected row gets the same stored value.
                var encryptedPassword = EncryptDecryptTextService.EncryptText(frm.JobConnection.Password, Singleton.Instance.SroLicenseManager.License.Password);

                foreach (UltraGridRow row in this.gridConnections.Selected.Rows)
                {
                    var vm = row.ListObject as JobConnectionViewModel;
                    // Entities must come from this.bll, because SaveChanges below receives that
                    // instance.
                    var db = this.bll.GetJobConnectionByID(vm.ID);

                    db.DatabaseName = frm.JobConnection.DatabaseName;
                    db.IntegratedSecurity = frm.JobConnection.IntegratedSecurity;
                    db.Password = encryptedPassword;
                    db.ServerName = frm.JobConnection.ServerName;
                    db.UserID = frm.JobConnection.UserID;
                }

                this.SaveChanges(this.bll);

                this.LoadData();
            }
        }

        private void gridConnections_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // With three rows selected, both texts read "Änderung auf 3 Datensätze".
            string text = "Änderung auf " + this.gridConnections.Selected.Rows.Count.ToString() + " Datensätze";
            this.btnChange.Text = text;
            this.toolStripMenuItemChange.Text = text;
        }

        public void Benachrichtigen( Benachrichtigungsart benachrichtigungsart)
        {
            switch (benachrichtigungsart)
            {
                case Benachrichtigungsart.NeueDaten:
                    break;
                case Benachrichtigungsart.NeueBerechtigungen:
                    break;
            }
        }
    }
}
