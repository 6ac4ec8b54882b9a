namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Log levels (Log.Level): 1 is what the log window lists (errors and results), 2 is debug
    /// (ReportOrganizerManager logs with these two).
    /// </summary>
    public static class LogMode
    {
        public const int Failures = 1;
    }
}
