namespace ReportOrganizer
{
    /// <summary>
    /// The search bar frmJob, frmLog and frmConnection use under this name is ucSuche2.
    /// </summary>
    public class ucSuche : ucSuche2
    {
    }
}
