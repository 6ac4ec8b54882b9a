using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Shows a list in a grid with the search bar above it; the caller fills ultraGrid1 and sets up
    /// ucSuche1 (frmJobMod: the execution times of a schedule).
    /// </summary>
    public class frmShowTable : frm
    {
        public UltraGrid ultraGrid1;
        public ucSuche ucSuche1;

        public frmShowTable()
        {
            ultraGrid1 = new UltraGrid { Dock = DockStyle.Fill, Name = "ultraGrid1" };
            ucSuche1 = new ucSuche { Dock = DockStyle.Top, Name = "ucSuche1" };
            Controls.Add(ultraGrid1);
            Controls.Add(ucSuche1);
            ClientSize = new System.Drawing.Size(800, 500);
            Name = "frmShowTable";
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
