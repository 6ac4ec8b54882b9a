namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Benachrichtigung an Hauptform, um die Übersichtsseite benutzbar zu machen.
    /// </summary>
    public enum Benachrichtigungsart
    {
        /// <summary>
        /// Passed to IBenachrichtigbar.Benachrichtigen so the main form knows what kind of data
        /// changed.
        /// </summary>
        NeueDaten,
        NeueBerechtigungen,
        NeueJobStatus,
        JobGeändert,
        NeuerJob,
        NeuesLayoutXml,
        ContactAndDistributionList
    }
}
