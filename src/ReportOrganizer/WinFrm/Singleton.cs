/*
 * Holds one process-wide instance carrying settings, window notifier, license manager and
 * localization; only Lokalisierung is created here, the others stay null until assigned.
 */
using SyreMex.Core;
using SyreMex.MyLicense;
using ReportOrganizer.WinFrm;

namespace ReportOrganizer.WinFrm
{
    public class Singleton
    {
        public static readonly Singleton Instance = new Singleton();

        private Singleton() { }

        public Einstellung Einstellung { get; set; }

        public Benachrichtiger FensterBenachrichtiger { get; set; }

        public SyreMexManagerPublic<EasyReportLicense> SroLicenseManager { get; set; }

        public Lokalisierung Lokalisierung { get; } = new Lokalisierung();
    }
}
