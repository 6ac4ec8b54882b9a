using System;
using System.ComponentModel;
using System.Linq;
using ReportOrganizer.Model.Models;

namespace ReportOrganizer.Model.ViewModels
{
    /// <summary>
    /// Job id and change stamp: frmJob compares the list it shows with the database by these.
    /// </summary>
    public class JobModstampModel
    {
        public int JobID { get; set; }
        public DateTime? Modstamp { get; set; }
    }

    /// <summary>
    /// Log id and change stamp: frmLog compares the list it shows with the database by these.
    /// </summary>
    public class LogModstampModel
    {
        public int LogID { get; set; }
        public DateTime? Modstamp { get; set; }
    }

    /// <summary>
    /// One row of the contact grids (frmContact, frmJobModAddContacts).
    /// </summary>
    public class ContactViewModel
    {
        public Contact Contact { get; set; }
        public int ID => Contact.ID;
        // frmContact's edit mode (Alt+F2) edits the contact in the grid and saves it when the row is left.
        public string Email { get => Contact.Email; set => Contact.Email = value; }
        public string Firstname { get => Contact.Firstname; set => Contact.Firstname = value; }
        public string Lastname { get => Contact.Lastname; set => Contact.Lastname = value; }
        public string Company { get => Contact.Company; set => Contact.Company = value; }
        public string Department { get => Contact.Department; set => Contact.Department = value; }
        public string Info1 { get => Contact.Info1; set => Contact.Info1 = value; }
        public string Info2 { get => Contact.Info2; set => Contact.Info2 = value; }
        public string Info3 { get => Contact.Info3; set => Contact.Info3 = value; }
        public string DistributionLists => string.Join(", ", Contact.DistributionListDetails?.Select(d => d.DistributionList?.Name) ?? Enumerable.Empty<string>());
    }

    /// <summary>
    /// One row of the distribution list grids (frmContact, frmJobModAddContacts).
    /// </summary>
    public class DistributionListViewModel
    {
        // frmContact's search bar picks its main column by this caption (ucSuche2.fSet(grid, "Distribution List")).
        [DisplayName("Distribution List")]
        public DistributionList DistributionList { get; set; }
        public int ID => DistributionList.ID;
        public string Name => DistributionList.Name;
        public string Description => DistributionList.Description;
        public string Contacts => string.Join(", ", DistributionList.DistributionListDetails?.Select(d => d.Contact?.Email) ?? Enumerable.Empty<string>());
    }

    /// <summary>
    /// One member of a distribution list with its contact's fields (frmContact, frmDistributionMod).
    /// </summary>
    public class DistributionListDetailViewModel
    {
        // frmContact's search bar picks the member grid's main column by this caption (ucSuche2.fSet(grid, "Contact")).
        [DisplayName("Contact")]
        public DistributionListDetail DistributionListDetail { get; set; }
        public int ID { get; set; }
        public string Company { get; set; }
        public string Department { get; set; }
        public string Email { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
    }
}
