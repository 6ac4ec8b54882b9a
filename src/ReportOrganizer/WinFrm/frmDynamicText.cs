using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Assistant for dynamic texts (file names, mail texts): shows what DynamicText makes of the text
    /// typed in, e.g. "Bericht [Current Day]" with today's date.
    /// </summary>
    public class frmDynamicText : frm
    {
        private UltraTextEditor txtVorlage;
        private UltraTextEditor txtErgebnis;

        public frmDynamicText()
        {
            InitializeComponent();
            milelix.StyleService.StyleService.Standards(Controls);
        }

        private void txtVorlage_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtErgebnis.Text = DynamicText.DynamicText.GetText(txtVorlage.Text);
            }
            catch (Exception ex)
            {
                txtErgebnis.Text = ex.Message;
            }
        }

        private void InitializeComponent()
        {
            txtVorlage = new UltraTextEditor { Location = new System.Drawing.Point(90, 12), Size = new System.Drawing.Size(480, 21), Name = "txtVorlage", Text = "[Current Day]" };
            txtErgebnis = new UltraTextEditor { Location = new System.Drawing.Point(90, 40), Size = new System.Drawing.Size(480, 21), Name = "txtErgebnis", ReadOnly = true };
            txtVorlage.TextChanged += new EventHandler(txtVorlage_TextChanged);
            Controls.Add(new UltraLabel { Location = new System.Drawing.Point(12, 15), Size = new System.Drawing.Size(75, 18), Text = "Text" });
            Controls.Add(new UltraLabel { Location = new System.Drawing.Point(12, 43), Size = new System.Drawing.Size(75, 18), Text = "Ergebnis" });
            Controls.Add(txtVorlage);
            Controls.Add(txtErgebnis);
            ClientSize = new System.Drawing.Size(584, 74);
            Name = "frmDynamicText";
            StartPosition = FormStartPosition.CenterParent;
            Text = "dynamischer Text";
            Load += new EventHandler(txtVorlage_TextChanged);
        }
    }
}
