using System;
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
        public string Email => Contact.Email;
    }

    /// <summary>
    /// One row of the distribution list grids (frmContact, frmJobModAddContacts).
    /// </summary>
    public class DistributionListViewModel
    {
        public DistributionList DistributionList { get; set; }
        public int ID => DistributionList.ID;
        public string Name => DistributionList.Name;
    }

    /// <summary>
    /// One member of a distribution list with its contact's fields (frmContact, frmDistributionMod).
    /// </summary>
    public class DistributionListDetailViewModel
    {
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
