/*
 * Manages contacts, distribution lists and the membership rows that link them, shown in three
 * grids: contacts, lists, and the members of the active list. Every grid is filled from entities
 * of the single `bll` context held in a field. Edits made through that context are persisted with
 * `SaveChanges`. After adding, editing or deleting, the form broadcasts a
 * `ContactAndDistributionList` notification, and its own `Benachrichtigen` answers it by reloading
 * through `fUpdate`. Assigning and removing members only refresh the local grids.
 */
using System;
using System.Data.Entity;
using System.Linq;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using System.Collections.Generic;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;

namespace ReportOrganizer.WinFrm._04Contact
{
    public partial class frmContact : frm, IBenachrichtigbar
    {
        /// <summary>
        /// Data context shared by every handler. `fUpdate` replaces it, so the entities bound to
        /// the grids always belong to the most recent instance, and edits must go through it to be
        /// saved.
        /// </summary>
        private Bll bll = new Bll(Singleton.Instance.Einstellung.ConnectionString);

        public frmContact()
        {
            InitializeComponent();
            // Runs after `InitializeComponent` because it works on the controls collection, which
            // is empty before that call.
            milelix.StyleService.StyleService.Standards(this.Controls);
        }

        private void addContactsButton_Click(object sender, EventArgs e)
        {
            // Inserts ten blank `Contact` rows in one save. The broadcast then reloads the grid so
            // they appear.
            for (Int32 i = 0; i < 10; i++)
                bll.db.Contact.Add(new Contact());

            this.SaveChanges(bll);
            Singleton.Instance.FensterBenachrichtiger.Benachrichtigen(Benachrichtigungsart.ContactAndDistributionList);
        }

        private void deleteEmptyContactsButton_Click(object sender, EventArgs e)
        {
            // `IsNullOrEmpty` removes contacts whose Email is null or "". A contact whose Email is
            // only spaces is kept.
            bll.db.Contact.RemoveRange(bll.db.Contact.Where(x => string.IsNullOrEmpty(x.Email)).ToList());
            this.SaveChanges(bll);
            Singleton.Instance.FensterBenachrichtiger.Benachrichtigen(Benachrichtigungsart.ContactAndDistributionList);
        }

        public void fUpdate()
        {
            // A fresh context is created on each reload, so the grids show current database state
            // rather than entities cached by the previous context.
            bll = new Bll(Singleton.Instance.Einstellung.ConnectionString);
            // `ToList` materializes the query here so the binding source holds a fixed list.
            // Contacts are sorted by Email and lists by Name.
            contactBindingSource.DataSource = bll.db.Contact.OrderBy(x => x.Email).Select(p => new ContactViewModel()
            {
                Contact = p
            }).ToList();
            contactGrid.DataBind();
            contactGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
            distributionListBindingSource.DataSource = bll.db.DistributionList.OrderBy(x => x.Name).Select(p => new DistributionListViewModel()
            {
                DistributionList = p
            }).ToList();
            distributionListGrid.DataBind();
            distributionListGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
        }

        private void RefreshGrids()
        {
            contactGrid.Refresh();
            distributionListGrid.Refresh();
            // Reuses the selection handler to rebuild the member grid from the active list. That
            // handler ignores both arguments, so passing nulls is harmless.
            distributionListGrid_AfterSelectChange(null, null);
        }

        public void Benachrichtigen(Benachrichtigungsart benachrichtigungsart)
        {
            // Other notification kinds are ignored by this form.
            if (benachrichtigungsart == Benachrichtigungsart.ContactAndDistributionList)
                fUpdate();
        }

        private void UpdateAssignControls()
        {
            // Assigning needs at least one selected contact and one selected list. For example, 3
            // contacts and 2 lists give the caption "3 Contact(s) <--> 2 Distribution List(s)" on
            // the button and both menu items.
            if (contactGrid.Selected.Rows.Count > 0 && distributionListGrid.Selected.Rows.Count > 0)
            {
                assignButton.Enabled = true;
                contactAssignMenuItem.Enabled = true;
                distributionListAssignMenuItem.Enabled = true;

                var k = string.Format("{0} Contact(s) <--> {1} Distribution List(s)", contactGrid.Selected.Rows.Count, distributionListGrid.Selected.Rows.Count);

                assignButton.Text = k;
                distributionListAssignMenuItem.Text = k;
                contactAssignMenuItem.Text = k;
            }
            else
            {
                assignButton.Enabled = false;
                contactAssignMenuItem.Enabled = false;
                distributionListAssignMenuItem.Enabled = false;

                // Restores the same disabled caption the designer sets initially.
                var k = "So ein Mistdrecks...";

                assignButton.Text = k;
                distributionListAssignMenuItem.Text = k;
                contactAssignMenuItem.Text = k;
            }
        }

        private void frmContact_Load(System.Object sender, System.EventArgs e)
        {
            // Loads data before the search controls are attached to their grids.
            fUpdate();

            contactGrid.DisplayLayout.Bands[0].Override.BorderStyleRow = UIElementBorderStyle.None;
            contactSearch.fSet(contactGrid, "Contact");
            contactSearch.fSelectSucheTextFeld();
            distributionListSearch.fSet(distributionListGrid, "Distribution List");
            detailSearch.fSet(detailGrid, "Contact");

            // Collapses a splitter on the main form whenever this form loads.
            Singleton.Instance.Einstellung.MainForm.ultraSplitter2.Collapsed = true;
        }

        private void contactNew_Click(System.Object sender, System.EventArgs e)
        {
            frm o = new frmContactMod();

            // Only a dialog closed with OK triggers a reload.
            if (o.Neu() == DialogResult.OK)
                Singleton.Instance.FensterBenachrichtiger.Benachrichtigen(Benachrichtigungsart.ContactAndDistributionList);
        }

        private void contactEdit_Click(System.Object sender, System.EventArgs e)
        {
            // Edits the active row, not the selection. With no active row, nothing happens.
            ContactViewModel contactViewModel = contactGrid.ActiveRow?.ListObject as ContactViewModel;
            if (contactViewModel != null)
                if (new frmContactMod().Bearbeiten(contactViewModel.ID) == DialogResult.OK)
                    Singleton.Instance.FensterBenachrichtiger.Benachrichtigen(Benachrichtigungsart.ContactAndDistributionList);
        }

        private void contactDelete_Click(System.Object sender, System.EventArgs e)
        {
            // `contacts` is a deferred `Select`, so it is enumerated once by the loop and again by
            // `RemoveRange`.
            var contacts = milelix.GridService.GridService.GetAllSelected<ContactViewModel>(contactGrid).Select(x => x.Contact);
            // Each contact's membership rows are removed before the contact itself, so no detail
            // row is left pointing at a deleted contact.
            foreach (var contact in contacts)
                bll.db.DistributionListDetail.RemoveRange(contact.DistributionListDetails);

            bll.db.Contact.RemoveRange(contacts);

            this.SaveChanges(bll);
            Singleton.Instance.FensterBenachrichtiger.Benachrichtigen(Benachrichtigungsart.ContactAndDistributionList);
        }

        private void distributionListNew_Click(System.Object sender, System.EventArgs e)
        {
            frm o = new frmDistributionMod();
            if (o.Neu() == DialogResult.OK)
                Singleton.Instance.FensterBenachrichtiger.Benachrichtigen(Benachrichtigungsart.ContactAndDistributionList);
        }

        private void distributionListEdit_Click(System.Object sender, System.EventArgs e)
        {
            DistributionListViewModel v = distributionListGrid.ActiveRow?.ListObject as DistributionListViewModel;
            if (v != null)
                if (new frmDistributionMod().Bearbeiten(v.ID) == DialogResult.OK)
                    Singleton.Instance.FensterBenachrichtiger.Benachrichtigen(Benachrichtigungsart.ContactAndDistributionList);
        }

        private void distributionListDelete_Click(System.Object sender, System.EventArgs e)
        {
            // Each selected list is looked up again by ID in the current context. Its members are
            // removed before the list, and all removals are saved together after the loop.
            foreach (UltraGridRow i in distributionListGrid.Selected.Rows)
            {
                DistributionListViewModel vm = i.ListObject as DistributionListViewModel;
                if (vm != null)
                {
                    var dl = bll.db.DistributionList.Where(x => x.ID == vm.ID).FirstOrDefault();
                    bll.db.DistributionListDetail.RemoveRange(dl.DistributionListDetails);
                    bll.db.DistributionList.Remove(dl);
                }
            }
            this.SaveChanges(bll);
            Singleton.Instance.FensterBenachrichtiger.Benachrichtigen(Benachrichtigungsart.ContactAndDistributionList);
        }

        private void frmContact_Resize(System.Object sender, System.EventArgs e)
        {
            // The left panel takes half the form width. The detail panel takes two thirds of the
            // height: Height 485 gives 485 / 1.5 = 323.33, which `Convert.ToInt32` rounds to 323.
            leftPanel.Width = Width / 2;
            detailPanel.Height = Convert.ToInt32(Convert.ToDecimal(Height) / 1.5M);
        }

        private void distributionListGrid_AfterSelectChange(System.Object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Uses the active row. When no list is active, the member grid keeps whatever it
            // showed before.
            var vm = distributionListGrid.ActiveRow?.ListObject as DistributionListViewModel;
            if (vm != null)
            {
                var dl = bll.db.DistributionList.Where(x => x.ID == vm.ID).FirstOrDefault();

                // Contact fields are copied with `?.`, so a membership row without a contact shows
                // empty cells instead of throwing.
                detailBindingSource.DataSource =
                    dl.DistributionListDetails
                    .Select(d => new DistributionListDetailViewModel
                    {
                        DistributionListDetail =
                            d,
                            ID = d.ID,
                            Company = d.Contact?.Company,
                            Department = d.Contact?.Department,
                            Email = d.Contact?.Email,
                            Firstname = d.Contact?.Firstname,
                            Info1 = d.Contact?.Info1,
                            Info2 = d.Contact?.Info2,
                            Info3 = d.Contact?.Info3,
                            Lastname = d.Contact?.Lastname,
                    })
                    .ToList();
                detailGrid.DataBind();
                detailGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
            }

            // Runs whether or not a list is active, so the assign controls track every selection
            // change.
            UpdateAssignControls();
        }

        private void contactGrid_AfterSelectChange(System.Object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            UpdateAssignControls();
        }

        private void assign_Click(System.Object sender, System.EventArgs e)
        {
            // Every selected contact is paired with every selected list. For example, 2 contacts
            // and 3 lists give up to 6 new membership rows.
            var l1 = milelix.GridService.GridService.GetAllSelected<ContactViewModel>(contactGrid);
            var l2 = milelix.GridService.GridService.GetAllSelected<DistributionListViewModel>(distributionListGrid);
            foreach (var contact in l1)
            {
                foreach (var dl in l2)
                {
                    // Skips pairs that already exist, comparing `Contact` objects by reference
                    // within the current context.
                    if (!dl.DistributionList.DistributionListDetails.Where(x => x.Contact == contact.Contact).Any())
                        dl.DistributionList.DistributionListDetails.Add(new DistributionListDetail()
                        {
                            DistributionList = dl.DistributionList,
                            Contact = contact.Contact
                        });
                }
            }
            // Only the local grids are refreshed here; no notification is broadcast.
            this.SaveChanges(bll);
            RefreshGrids();
        }

        private void contactGrid_DoubleClickRow(System.Object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // A double-click reuses the edit handler through the button, so its behavior stays
            // identical to the button's.
            contactEditButton.PerformClick();
        }

        private void distributionListGrid_DoubleClickRow(System.Object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            distributionListEditButton.PerformClick();
        }

        private void detailGrid_DoubleClickRow(System.Object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
        }

        private void detailRemove_Click(System.Object sender, System.EventArgs e)
        {
            // Only IDs are kept, and `ids` is a materialized list, so `Contains` can be translated
            // into the database query.
            var l1 = milelix.GridService.GridService.GetAllSelected<DistributionListDetailViewModel>(detailGrid).ToList();
            var ids = l1.Select(x => x.ID).ToList();
            // Rows are fetched again from the context by ID before removal, rather than using the
            // view models' own entities.
            bll.db.DistributionListDetail.RemoveRange(bll.db.DistributionListDetail.Where(x => ids.Contains(x.ID)).ToList());
            this.SaveChanges(bll);
            RefreshGrids();
        }

        private void editModeMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // The checked state is the single source of edit mode, and it is flipped on every
            // click.
            editModeMenuItem.Checked = !editModeMenuItem.Checked;
            if (editModeMenuItem.Checked)
            {
                contactGrid.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
                contactGrid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy | AllowMultiCellOperation.Paste | AllowMultiCellOperation.Undo;
                // Makes every column of the first band editable, hidden ones included.
                foreach (UltraGridColumn o in contactGrid.DisplayLayout.Bands[0].Columns)
                    o.CellActivation = Activation.AllowEdit;
                contactGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
                contactGrid.DisplayLayout.ShowDeleteRowsPrompt = false;
                editModePanel.Visible = true;
            }
            else
            {
                // Leaving edit mode sets `RowSelect`, not the designer's `EditAndSelectText`. The
                // editable columns, multi-cell operations and delete permission set on entry stay
                // in place.
                contactGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                editModePanel.Visible = false;
            }
        }

        private void contactGrid_AfterRowUpdate(System.Object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            var ug = sender as UltraGrid;
            if (ug != null)
                if (e.Row.ListObject as ContactViewModel != null)
                {
                    // Saves each finished contact row directly on the context. No notification is
                    // sent and the grid is not reloaded, so the user keeps their position.
                    bll.db.SaveChanges();
                    ug.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
                }
        }

        private void contactGrid_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.F2)
            {
                // Goes through the menu item so the checked state and the panel stay in step.
                // `Handled` stops the key from being processed further.
                editModeMenuItem.PerformClick();
                e.Handled = true;
            }
        }
    }
}
