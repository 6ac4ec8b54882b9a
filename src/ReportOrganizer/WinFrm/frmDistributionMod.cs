/*
 * Edits a distribution list's name and description in a modal dialog. Neu creates a new list and
 * Bearbeiten loads an existing one through the same Bll context. Each copies the fields into the
 * text boxes, shows the dialog, and only on OK copies them back and calls SaveChanges with that
 * context.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ReportOrganizer.Model.Models;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.OleDb;
using System.Linq;
using System.Management.Instrumentation;
using System.Windows.Forms;

namespace ReportOrganizer.WinFrm
{
    public partial class frmDistributionMod : frm
    {
        /// <summary>
        /// One context serves for loading or adding the list and for saving it, so the edited
        /// entity is still tracked when saved.
        /// </summary>
        private Bll db;
        private DistributionList myDistributionList;
        public frmDistributionMod()
        {
            InitializeComponent();
            this.db = new Bll(Singleton.Instance.Einstellung.ConnectionString);
            milelix.StyleService.StyleService.Standards(this.Controls);
        }

        public override DialogResult Neu()
        {
            myDistributionList = new DistributionList();
            // Adding the new list to the context before the dialog opens puts it in the set that
            // the later SaveChanges call receives.
            db.db.DistributionList.Add(myDistributionList);
            AnzeigenInfo();
            if (ShowDialog() == DialogResult.OK)
            {
                ZugriffInfo();
                
                SaveChanges(db);
                
            }
            return this.DialogResult;
        }
        public DialogResult Bearbeiten(int id)
        {
            myDistributionList = db.db.DistributionList.Where(m => m.ID == id).FirstOrDefault();
            AnzeigenInfo();
            if (ShowDialog() == DialogResult.OK)
            {
                ZugriffInfo();
               
                SaveChanges(db);
                
            }
            return this.DialogResult;
        }
        private void AnzeigenInfo() {
            this.utxbName.Text = myDistributionList.Name;
            this.utxbDescription.Text = myDistributionList.Description;
           
           }

        private void ZugriffInfo() {
            myDistributionList.Name = this.utxbName.Text;
            myDistributionList.Description= this.utxbDescription.Text;
            
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            
        }
        private void OKoButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, so ShowDialog returns OK.
            this.DialogResult = DialogResult.OK;
        }

        private void OKuButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

       
    }
}
