using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Base of the program's forms: saves a form's Bll and opens the form for a new entry.
    /// </summary>
    public class frm : Form
    {
        /// <summary>
        /// Writes every change queued in the Bll's context to the database.
        /// </summary>
        protected void SaveChanges(Bll bll)
        {
            bll._SaveChanges();
        }

        /// <summary>
        /// Opens the form for a new entry; forms with their own entity override it.
        /// </summary>
        public virtual DialogResult Neu()
        {
            return ShowDialog();
        }

        /// <summary>
        /// Adds a labelled text box in row iZeile of a dialog built in code.
        /// </summary>
        protected UltraTextEditor Feld(string szText, int iZeile)
        {
            Controls.Add(new UltraLabel { Text = szText, Location = new System.Drawing.Point(12, 15 + iZeile * 27), Size = new System.Drawing.Size(100, 14) });
            var o = new UltraTextEditor { Name = "utxb" + szText, Location = new System.Drawing.Point(118, 12 + iZeile * 27), Size = new System.Drawing.Size(300, 21) };
            Controls.Add(o);
            return o;
        }
    }
}
