/*
 * Adds a nullable text column, Test1, to the Log table. Down removes it, along with any values
 * stored there.
 */
namespace ReportOrganizer.Mig.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Start33 : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Log", "Test1", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("dbo.Log", "Test1");
        }
    }
}
