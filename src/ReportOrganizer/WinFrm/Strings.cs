namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Paths of the PelbeBex service's Web API (003 SroController), appended to
    /// Einstellung.ConnectionStringWindowsService (App.config UrlEntryPoint).
    /// </summary>
    public static class Strings
    {
        public const string url_StartService = "/api/Sro/Start";
        public const string url_StopService = "/api/Sro/Stop";
        public const string url_ReStartService = "/api/Sro/Restart";
        public const string url_GetStatusService = "/api/Sro/GetStatus";
    }
}
