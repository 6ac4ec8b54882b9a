using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using ReportOrganizer.WinFrm.Classes;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Shows the status the PelbeBex service reports on its Web API (Sro32StatusModel).
    /// </summary>
    public class frmAdminWindowsService : frm
    {
        private TextBox txtStatus;

        public frmAdminWindowsService()
        {
            txtStatus = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Name = "txtStatus" };
            Button btnAbfragen = new Button { Dock = DockStyle.Top, Text = "Status abfragen", Name = "btnAbfragen" };
            btnAbfragen.Click += btnAbfragen_Click;
            Controls.Add(txtStatus);
            Controls.Add(btnAbfragen);
            Text = "Windows-Dienst";
        }

        private async void btnAbfragen_Click(object sender, EventArgs e)
        {
            var status = await PelbeBex.GetStatus();
            txtStatus.Text = status == null ? "Service unknown" : JsonConvert.SerializeObject(status, Formatting.Indented);
        }
    }
}
