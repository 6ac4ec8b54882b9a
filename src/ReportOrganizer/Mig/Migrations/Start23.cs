/*
 * Adds a nullable string Status column to dbo.Job, and Down removes it.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start23 : DbMigration
    {
        public override void Up()
        {
            // Existing rows start with a null Status.
            AddColumn("dbo.Job", "Status", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("dbo.Job", "Status");
        }
    }
}
