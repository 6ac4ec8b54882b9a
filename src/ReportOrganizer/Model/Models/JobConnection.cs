using System;

namespace ReportOrganizer.Model.Models
{
    /// <summary>
    /// Logon of one report connection of a job; Password holds the text encrypted by
    /// EncryptDecryptTextService.
    /// </summary>
    public class JobConnection
    {
        public int ID { get; set; }
        public int JobID { get; set; }
        public virtual Job Job { get; set; }
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public Nullable<bool> IntegratedSecurity { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
    }
}
