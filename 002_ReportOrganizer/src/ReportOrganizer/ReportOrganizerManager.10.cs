using System;

namespace ReportOrganizer
{
    public partial class ReportOrganizerManager: IDisposable
    {
    }
}
