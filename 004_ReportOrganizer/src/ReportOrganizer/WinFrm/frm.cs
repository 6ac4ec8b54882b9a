using System.Windows.Forms;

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
    }
}
