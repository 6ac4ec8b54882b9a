/*
 * Configures Entity Framework 6 migrations for ReportOrganizerContext; model changes reach the
 * database only through explicit migration classes, and Seed adds no data.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using ReportOrganizer.Model.Models;
    using System.Data.Entity;
    using System.Data.Entity.Migrations;

    public class Configuration : DbMigrationsConfiguration<ReportOrganizer.Model.Models.ReportOrganizerContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;
        }

        protected override void Seed(ReportOrganizer.Model.Models.ReportOrganizerContext context)
        {
        }
    }
}
