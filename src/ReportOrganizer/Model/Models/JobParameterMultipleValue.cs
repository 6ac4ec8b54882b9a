namespace ReportOrganizer.Model.Models
{
    /// <summary>
    /// One of several values of a JobParameter (EnableAllowMultipleValue).
    /// </summary>
    public class JobParameterMultipleValue
    {
        public int ID { get; set; }
        public int JobParameterID { get; set; }
        public string Type { get; set; }
        public string Value { get; set; }
    }
}
