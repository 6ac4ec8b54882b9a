/*
 * Four logging modes, valued 0 to 3 in declaration order.
 */
namespace ReportOrganizer.BLL.Classes
{
    public enum LoggerMode 
    {
        Success,
        Info,
        Error,
        Debug
    }
}
