namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// The dynamic-text assistant as a window of the main form (explorer item "AdminDynamicText").
    /// </summary>
    public class frmAdminDynamicText : frmDynamicText
    {
    }
}
