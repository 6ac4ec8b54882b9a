using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ReportOrganizer.Model.Models;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Edits the Excel (data only) options of one destination ("Grid Konfig." in frmJobModDestMod); the
    /// values go back to JobDestinationExcelFormatOption only on OK.
    /// </summary>
    public class frmJobModDestModEfoDOMod : frm
    {
        /// <summary>
        /// This must be set before the form loads, or Load throws on null.
        /// </summary>
        public JobDestinationExcelFormatOption JobDestinationExcelFormatOption { get; set; }

        private readonly UltraCheckEditor[] m_Checks = new UltraCheckEditor[9];
        private UltraNumericEditor numColumnWidth;

        /// <summary>
        /// The label order follows the same index order as the options, and there must be one label
        /// per check box.
        /// </summary>
        private static readonly string[] m_szTexte =
        {
            "Objektformatierung exportieren", "konstante Spaltenbreite", "Bilder exportieren",
            "Tabellenfunktionen für Summen", "relative Objektposition beibehalten", "Spaltenausrichtung beibehalten",
            "Seitenkopf und -fuß exportieren", "Seitenköpfe vereinfachen", "Gruppengliederung anzeigen"
        };

        public frmJobModDestModEfoDOMod()
        {
            InitializeComponent();
            milelix.StyleService.StyleService.Standards(Controls);
        }

        private void frmJobModDestModEfoDOMod_Load(object sender, EventArgs e)
        {
            var o = JobDestinationExcelFormatOption;
            // The order here must match the indices read back in btnOK_Click, because Load writes
            // each value to the check box at the same index.
            bool[] werte = { o.ExportObjectFormatting, o.ExcelUseConstantColumnWidth, o.ExportImages, o.UseWorksheetFunctionsForSummaries,
                o.MaintainRelativeObjectPosition, o.MaintainColumnAlignment, o.ExportPageHeaderAndPageFooter, o.SimplifyPageHeaders, o.ShowGroupOutlines };
            for (int i = 0; i < werte.Length; i++)
                m_Checks[i].Checked = werte[i];
            numColumnWidth.Value = o.ExcelConstantColumnWidth;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var o = JobDestinationExcelFormatOption;
            o.ExportObjectFormatting = m_Checks[0].Checked;
            o.ExcelUseConstantColumnWidth = m_Checks[1].Checked;
            o.ExportImages = m_Checks[2].Checked;
            o.UseWorksheetFunctionsForSummaries = m_Checks[3].Checked;
            o.MaintainRelativeObjectPosition = m_Checks[4].Checked;
            o.MaintainColumnAlignment = m_Checks[5].Checked;
            o.ExportPageHeaderAndPageFooter = m_Checks[6].Checked;
            o.SimplifyPageHeaders = m_Checks[7].Checked;
            o.ShowGroupOutlines = m_Checks[8].Checked;
            o.ExcelConstantColumnWidth = (double)numColumnWidth.Value;
            // Only OK writes the values back, so Cancel leaves the option object unchanged.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            for (int i = 0; i < m_Checks.Length; i++)
            {
                m_Checks[i] = new UltraCheckEditor { Location = new System.Drawing.Point(12, 12 + i * 24), Size = new System.Drawing.Size(300, 20), Text = m_szTexte[i] };
                Controls.Add(m_Checks[i]);
            }
            Controls.Add(new UltraLabel { Location = new System.Drawing.Point(12, 233), Size = new System.Drawing.Size(120, 18), Text = "Spaltenbreite" });
            numColumnWidth = new UltraNumericEditor { Location = new System.Drawing.Point(140, 230), Size = new System.Drawing.Size(80, 21), NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double, MinValue = 10, Name = "numColumnWidth" };
            var btnOK = new UltraButton { Location = new System.Drawing.Point(140, 265), Size = new System.Drawing.Size(85, 25), Text = "OK", Name = "btnOK" };
            var btnCancel = new UltraButton { Location = new System.Drawing.Point(235, 265), Size = new System.Drawing.Size(85, 25), Text = "Abbrechen", Name = "btnCancel", DialogResult = DialogResult.Cancel };
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.AddRange(new Control[] { numColumnWidth, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(334, 302);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmJobModDestModEfoDOMod";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Grid Konfig.";
            Load += new EventHandler(frmJobModDestModEfoDOMod_Load);
        }
    }
}
