namespace ReportOrganizer.Model.Dto
{
    /// <summary>
    /// Request and answer of the online activation (milelix.LicenseService): the request code and the
    /// program version.
    /// </summary>
    public class GetLicenseDto
    {
        public string LicenseUID { get; set; }
        public string Sro32WinformVersion { get; set; }
    }
}
