/*
 * Carries one name and value pair as two settable string properties.
 */
namespace ReportOrganizer.WinFrm
{
    public class WmiInfo
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
