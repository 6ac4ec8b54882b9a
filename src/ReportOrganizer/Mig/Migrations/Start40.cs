/*
 * Adds a string LoggingMode column to the Setting table; Down drops it.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start40 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Setting", "LoggingMode", c => c.String());
            // Existing rows would otherwise keep null here; this sets every one to 'All'.
            Sql("update Setting set LoggingMode = 'All' from Setting");
        }
        
        public override void Down()
        {
            DropColumn("dbo.Setting", "LoggingMode");
        }
    }
}
