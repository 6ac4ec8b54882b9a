namespace ReportOrganizer.Model.Einfach
{
    /// <summary>
    /// How many jobs the licence allows and how many exist
    /// (ReportOrganizerManager.IsErlaubteJobsAnzahlLautLizenz).
    /// </summary>
    public class ErlaubteJobsAnzahlLautLizenzModel
    {
        public int AnzErlaubt { get; set; }
        public int AnzVerwendet { get; set; }
        public bool IsErlaubt { get; set; }
        public bool MaxErreicht { get; set; }
    }
}
