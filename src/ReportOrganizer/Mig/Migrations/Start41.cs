/*
 * Up adds a string LoggerMode column to the Log table and drops Test1.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start41 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Log", "LoggerMode", c => c.String());
            DropColumn("dbo.Log", "Test1");
        }
        
        public override void Down()
        {
            // Test1 returns as an empty nullable string column, and the values dropped by Up are
            // not restored.
            AddColumn("dbo.Log", "Test1", c => c.String());
            DropColumn("dbo.Log", "LoggerMode");
        }
    }
}
