// AutoMapper 8 lets Mapper.Initialize run once per process, as Program.Main runs MappingConfig.RegisterMaps once:
// every test that needs the maps calls Karten.Registrieren, which runs RegisterMaps the first time only.
using ReportOrganizer.WinFrm.Classes;

namespace ReportOrganizer.Tests
{
    internal static class Karten
    {
        static Karten()
        {
            MappingConfig.RegisterMaps();
        }

        internal static void Registrieren()
        {
        }
    }
}
