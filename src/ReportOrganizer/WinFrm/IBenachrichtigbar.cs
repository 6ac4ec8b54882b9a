/*
 * Contract for forms that react to a Benachrichtigungsart notification passed in.
 */
namespace ReportOrganizer.WinFrm
{
    public interface IBenachrichtigbar
    {
        void Benachrichtigen(Benachrichtigungsart benachrichtigungsart);
    }
}
