using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Shows what the present licence allows (SroService.GetLicenseDescriptions) and the request
    /// code to quote when asking for a licence.
    /// </summary>
    public class frmFreeVersion : frm
    {
        private ListBox lstBeschreibung;

        public frmFreeVersion()
        {
            lstBeschreibung = new ListBox { Dock = DockStyle.Fill, Name = "lstBeschreibung" };
            Button btnOk = new Button { Dock = DockStyle.Bottom, Text = "OK", DialogResult = DialogResult.OK, Name = "btnOk" };
            Controls.Add(lstBeschreibung);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            ClientSize = new Size(480, 220);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Lizenz";
            lstBeschreibung.Items.Add("UID: " + Singleton.Instance.SroLicenseManager.GenerateUID());
            lstBeschreibung.Items.AddRange(milelix.SroService.SroService.GetLicenseDescriptions().ToArray());
        }
    }
}
