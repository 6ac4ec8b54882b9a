using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace  ReportOrganizer
{

    public partial class frmMessageBox2 : Form
    {
        public enum eTyps { Info = 0, Frage = 1, Erfolgsmeldung = 2, Fehlermeldung = 3 }

        public frmMessageBox2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes a null heading to mean the type's default heading; an empty string is kept and
        /// shows an empty heading.
        /// </summary>
        public frmMessageBox2(string szNachricht, string szÜbeschrift, eTyps eTyp) : this()
        {
            // Parent is still null right after InitializeComponent, so this always replaces the
            // designer's CenterParent with CenterScreen.
            if (Parent == null) StartPosition = FormStartPosition.CenterScreen;
            this.lbNachticht.Text = szNachricht;
            // An eTyp outside the four values matches no branch: the designer heading
            // "Überschrift" stays, no icon is set and btOK2 stays hidden.
            if (eTyp == eTyps.Info)
            {
                this.lbÜberschrift.Text = szÜbeschrift == null ? "Info" : szÜbeschrift;
                this.pbBitmap.Image = ReportOrganizer.WinFrm.Properties.Resources.GreenInfo;
                this.btOK2.Visible = false;
            }
            else if (eTyp == eTyps.Frage)
            {
                // Only the question type shows btOK2, giving the user a second button.
                this.lbÜberschrift.Text = szÜbeschrift == null ? "Frage" : szÜbeschrift;
                this.pbBitmap.Image = ReportOrganizer.WinFrm.Properties.Resources.GreenInfo;
                this.btOK2.Text = "Ja";
                this.btOK2.Visible = true;
            }
            else if (eTyp == eTyps.Erfolgsmeldung)
            {
                // A success message looks the same as Info: same default heading, same icon, one
                // button.
                this.lbÜberschrift.Text = szÜbeschrift == null ? "Info" : szÜbeschrift;
                this.pbBitmap.Image = ReportOrganizer.WinFrm.Properties.Resources.GreenInfo;
                this.btOK2.Visible = false;
            }
            else if (eTyp == eTyps.Fehlermeldung)
            {
                this.lbÜberschrift.Text = szÜbeschrift == null ? "Fehler" : szÜbeschrift;
                this.pbBitmap.Image = ReportOrganizer.WinFrm.Properties.Resources._32Delete;
                this.btOK2.Visible = false;
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// The "Ja" button (btOK2) is wired to this handler in the designer, so a question answered
        /// with "Ja" returns DialogResult.Cancel, and the "OK" button returns OK.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The handlers are attached on Load, and each dialog is shown only once, so every handler
        /// is added once.
        /// </summary>
        private void frmMessageBox2_Load(object sender, EventArgs e)
        {
            // Nacherichten per DoppelClick kompiert werden können
            this.lbNachticht.DoubleClick += new EventHandler((c,d) =>
            {
                // The message is copied into the multiline text editor and swapped in for the
                // label, so the text can be selected and copied.
                this.tbNachticht.Text = this.lbNachticht.Text;
                this.lbNachticht.Visible = false;
                this.tbNachticht.Visible = true;
                // Focus must move to the editor before SelectAll, so the selection shows and the
                // copy shortcut reaches it.
                this.tbNachticht.Select();
                this.tbNachticht.SelectAll();
            });
            this.lbFormatedNachticht.DoubleClick += new EventHandler((c, d) =>
            {
                // For formatted messages the editor receives the label's Text, not its formatted
                // Value.
                this.tbNachticht.Text = this.lbFormatedNachticht.Text;
                this.lbNachticht.Visible = false;
                this.tbNachticht.Visible = true;
                this.tbNachticht.Select();
                this.tbNachticht.SelectAll();
            });
            
        }

        /// <summary>
        /// Zeigt eine Nachricht im Stil von "Info" an
        /// Dieser Dialog wird ein Modal gehandelt
        /// </summary>
        /// <param name="szNachricht"></param>
        /// <returns></returns>
        public static DialogResult ShowDialog(string szNachricht)
        {
            // The static overloads build a new dialog each time and return the button's
            // DialogResult once it closes.
            frmMessageBox2 dlg = new frmMessageBox2(szNachricht, null, eTyps.Info);
            return dlg.ShowDialog();
        }

        /// <summary>
        /// Zeigt eine Nachricht im Stil vom eTyp an
        /// Dieser Dialog wird ein Modal gehandelt
        /// </summary>
        /// <param name="szNachricht"></param>
        /// <param name="eTyp"></param>
        /// <returns></returns>
        public static DialogResult ShowDialog(string szNachricht, eTyps eTyp)
        {
            frmMessageBox2 dlg = new frmMessageBox2(szNachricht, null, eTyp);
            return dlg.ShowDialog();
        }

        /// <summary>
        /// Zeigt eine Nachricht/Überschrift im Stil von "Info" an
        /// Dieser Dialog wird ein Modal gehandelt
        /// </summary>
        /// <param name="szNachricht"></param>
        /// <param name="szÜberschrift"></param>
        /// <returns></returns>
        public static DialogResult ShowDialog(string szNachricht, string szÜberschrift)
        {
            frmMessageBox2 dlg = new frmMessageBox2(szNachricht, szÜberschrift, eTyps.Info);
            return dlg.ShowDialog();
        }

        /// <summary>
        /// Zeigt eine Nachricht/Überschrift im Stil vom eTyp an
        /// Dieser Dialog wird ein Modal gehandelt
        /// </summary>
        /// <param name="szNachricht"></param>
        /// <param name="szÜberschrift"></param>
        /// <param name="eTyp"></param>
        /// <returns></returns>
        public static DialogResult ShowDialog(string szNachricht, string szÜberschrift, eTyps eTyp)
        {
            frmMessageBox2 dlg = new frmMessageBox2(szNachricht, szÜberschrift, eTyp);
            return dlg.ShowDialog();
        }

        /// <summary>
        /// Zeigt eine formatierte Nachricht im Stil vom eTyp an
        /// Dieser Dialog wird ein Modal gehandelt
        /// </summary>
        /// <param name="szNachricht"></param>
        /// <param name="eTyp"></param>
        /// <returns></returns>
        public static DialogResult ShowDialogFormated(string szNachricht, eTyps eTyp)
        {
            return ShowDialogFormated(szNachricht, null, eTyp);
        }

        /// <summary>
        /// Zeigt eine formatierte Nachricht im Stil vom eTyp an
        /// Dieser Dialog wird ein Modal gehandelt
        /// </summary>
        /// <param name="szNachricht"></param>
        /// <param name="szÜberschrift"></param>
        /// <param name="eTyp"></param>
        /// <returns></returns>
        public static DialogResult ShowDialogFormated(string szNachricht, string szÜberschrift, eTyps eTyp)
        {
            // Uses the parameterless constructor, so the type setup below repeats the
            // constructor's branches and has to be kept in step with them.
            frmMessageBox2 dlg = new frmMessageBox2();
            if (dlg.Parent == null) dlg.StartPosition = FormStartPosition.CenterScreen;
            // The plain label is cleared and hidden so that only the formatted label shows in the
            // shared fill area.
            dlg.lbNachticht.Text = "";
            // The message goes into Value, so it is read as formatted text rather than plain text.
            dlg.lbFormatedNachticht.Value = szNachricht;
            dlg.lbNachticht.Visible = false;
            dlg.lbFormatedNachticht.Visible = true;

            if (eTyp == eTyps.Info)
            {
                dlg.lbÜberschrift.Text = szÜberschrift == null ? "Info" : szÜberschrift;
                dlg.pbBitmap.Image = ReportOrganizer.WinFrm.Properties.Resources.GreenInfo;
                dlg.btOK2.Visible = false;
            }
            else if (eTyp == eTyps.Frage)
            {
                dlg.lbÜberschrift.Text = szÜberschrift == null ? "Frage" : szÜberschrift;
                dlg.pbBitmap.Image = ReportOrganizer.WinFrm.Properties.Resources.GreenInfo;
                dlg.btOK2.Text = "Ja";
                dlg.btOK2.Visible = true;
            }
            else if (eTyp == eTyps.Erfolgsmeldung)
            {
                dlg.lbÜberschrift.Text = szÜberschrift == null ? "Info" : szÜberschrift;
                dlg.pbBitmap.Image = ReportOrganizer.WinFrm.Properties.Resources.GreenInfo;
                dlg.btOK2.Visible = false;
            }
            else if (eTyp == eTyps.Fehlermeldung)
            {
                dlg.lbÜberschrift.Text = szÜberschrift == null ? "Fehler" : szÜberschrift;
                dlg.pbBitmap.Image = ReportOrganizer.WinFrm.Properties.Resources._32Delete;
                dlg.btOK2.Visible = false;
            }
            return dlg.ShowDialog();
        }

    }
}
