/*
 * Up removes three string columns from dbo.Job, and Down re-adds them as nullable strings, but
 * their former values are not restored.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start20 : DbMigration
    {
        public override void Up()
        {
            DropColumn("dbo.Job", "Häufigkeit_EinmaligUhrzeit");
            DropColumn("dbo.Job", "Alle_x_Minuten");
            DropColumn("dbo.Job", "Alle_x_Stunden");
        }
        
        public override void Down()
        {
            // The columns come back in reverse order of the drops, and every existing row holds
            // null in them.
            AddColumn("dbo.Job", "Alle_x_Stunden", c => c.String());
            AddColumn("dbo.Job", "Alle_x_Minuten", c => c.String());
            AddColumn("dbo.Job", "Häufigkeit_EinmaligUhrzeit", c => c.String());
        }
    }
}
