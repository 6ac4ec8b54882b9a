/*
 * Adds a required boolean bMinimizeToTray column to dbo.Setting, and Down drops it.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start19 : DbMigration
    {
        public override void Up()
        {
            // The column is non-nullable, but no default value is given here.
            AddColumn("dbo.Setting", "bMinimizeToTray", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Setting", "bMinimizeToTray");
        }
    }
}
