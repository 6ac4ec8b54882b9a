using System.Collections.Generic;

namespace ReportOrganizer.Model.Models
{
    /// <summary>
    /// A mail recipient; DistributionListDetail links it to the distribution lists.
    /// </summary>
    public class Contact
    {
        public int ID { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string Email { get; set; }
        public string Company { get; set; }
        public string Department { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public virtual List<DistributionListDetail> DistributionListDetails { get; set; }
    }

    /// <summary>
    /// A named list of contacts; a job's mail fields can name it (HelperService.EmailverteilerAuflösen).
    /// </summary>
    public class DistributionList
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public virtual List<DistributionListDetail> DistributionListDetails { get; set; }
    }

    /// <summary>
    /// Links one contact to one distribution list.
    /// </summary>
    public class DistributionListDetail
    {
        public int ID { get; set; }
        public int DistributionListID { get; set; }
        public virtual DistributionList DistributionList { get; set; }
        public int ContactID { get; set; }
        public virtual Contact Contact { get; set; }
    }
}
